/*
 * Serializable pair of friend icon URLs and an amount of received gold.
 */
using System;

namespace UniversalLib
{
    [Serializable]
    public class FriendAwards
    {
        public string[] LastFriendIconsUrls;
        public int GoldReceived;
    }
}
