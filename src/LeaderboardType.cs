/*
 * Two leaderboard scopes, used as dictionary keys for leaderboard data.
 */
namespace UniversalLib
{
    public enum LeaderboardType
    {
        Global,
        Friends
    }
}
