/*
 * Adds, removes and lists the record names of a named sequence; each call reports its outcome as a
 * RecSeqStatus.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///  This interface will be for generating List<string> RecordName list
    /// </summary>
    public interface ISequence
    {
        /// <summary>
        /// ComVisible(false) on each member keeps these List&lt;string&gt; methods out of the COM
        /// interface.
        /// </summary>
        [ComVisible(false)]
        RecSeqStatus AddRecordsToSequence(String sequenceName, List<string> recordNames, SequenceType seqType);

        [ComVisible(false)]
        RecSeqStatus RemoveRecordsOfSequence(String sequenceName, List<string> recordNames);

        [ComVisible(false)]
        RecSeqStatus GetAllRecordsOfSequence(String sequenceName, out List<string> recordNames);
    }
}
