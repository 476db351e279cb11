using System;

namespace DRAVEVIO.DTM500.Library
{
	// The way a HART 7 device is identified when connecting
	public enum HART7ConnectBy:int
    {
        /// <summary>
        /// the right tag corresponds the parameter identified by the connection tag
        /// </summary>
        Tag = 0,

        /// <summary>
        /// the right long tag corresponds the parameter identified by the connection tag
        /// </summary>
        LongTag = 1,

        /// <summary>
        /// the right 8-Byte PCA(Protocol Configuration Array) message corresponds the parameter identified by the connection message
        /// </summary>
        Message = 2
    }
}
