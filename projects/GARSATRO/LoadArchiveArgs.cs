/*
 * Event data type that adds no fields or properties beyond EventArgs.
 */
using System;

namespace GARSATRO.Src
{
    public class LoadArchiveArgs : EventArgs
    {
        public LoadArchiveArgs()
        {
        }
    }
}
