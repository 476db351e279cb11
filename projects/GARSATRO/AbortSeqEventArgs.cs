/*
 * Immutable event data for aborting a sequence: a response code plus optional sequence and record
 * names, set once in a constructor and exposed only through read-only properties.
 */
using System;

namespace GARSATRO.Src
{
    public class AbortSeqEventArgs : EventArgs
    {
        private readonly string _recordName;
        private readonly int _responseCode;
        private readonly string _seqName;

        /// <summary>
        /// Sets only the code; SequenceName and RecordName stay null.
        /// </summary>
        public AbortSeqEventArgs(int respCode)
        {
            _responseCode = respCode;
        }

        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            _seqName = seqName;
            _recordName = recName;
            _responseCode = respCode;
        }

        /// <summary>
        /// Leaves ResponseCode at 0 and both names null.
        /// </summary>
        public AbortSeqEventArgs()
        {
        }

        public int ResponseCode
        {
            get { return _responseCode; }
        }

        public string SequenceName
        {
            get { return _seqName; }
        }

        public string RecordName
        {
            get { return _recordName; }
        }
    }
}
