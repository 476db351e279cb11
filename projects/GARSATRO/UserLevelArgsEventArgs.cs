/*
 * Event data carrying an SV4USER value, set at construction and replaceable through its public
 * setter.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace GARSATRO.Src
{
    public class UserLevelArgsEventArgs : EventArgs
    {
        public UserLevelArgsEventArgs(SV4USER userLevel)
        {
            UserLevel = userLevel;
        }

        public SV4USER UserLevel { get; set; }
    }
}
