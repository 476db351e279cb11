using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The state a sequence reported, as read from its state item.
    /// </summary>
    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>
    /// One host sequence, seen through the owner's <see cref="DTGSVItems"/>: its state item
    /// "&amp;&amp;Sequence_State&amp;&amp;name" (registered as StateMachine, so the owner's NotifyChanged hands its
    /// changes to <see cref="RaiseEvent"/>) and its control item "&amp;&amp;Sequence_Control&amp;&amp;name", to which
    /// actions are written: 0 do nothing, 1 start, 2 abort.
    /// </summary>
    public class DTGSequence
    {
        private readonly DTGSVItems dtgItems;

        public DTGSequence(DTGSVItems svItems, string identifier)
        {
            dtgItems = svItems;
            Identifier = identifier;
        }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public string Identifier { get; private set; }

        internal string StateItem
        {
            get { return "&&Sequence_State&&" + Identifier; }
        }

        internal string ControlItem
        {
            get { return "&&Sequence_Control&&" + Identifier; }
        }

        /// <summary>
        /// Registers the state and control items; the sequence is usable when its state item is.
        /// </summary>
        internal bool Register(int groupHandle)
        {
            dtgItems.Register(DataTypeId.UNSIGNED_INTEGER, ControlItem, false, groupHandle, DTGSVItemType.Variable);
            return dtgItems.Register(DataTypeId.UNSIGNED_INTEGER, StateItem, false, groupHandle, DTGSVItemType.StateMachine) != null;
        }

        /// <summary>
        /// Called by the owner for a changed item of this sequence; a new value of the state item is
        /// reported through <see cref="SequenceStateChanged"/>.
        /// </summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            EventHandler<SequenceStateEventArgs> handler = SequenceStateChanged;
            if (itemName != StateItem || value == null || handler == null)
                return;
            handler(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Writes the action to the control item.
        /// </summary>
        public GeneralCodes DOAction(Sequence action)
        {
            return dtgItems.PutItemValue(ControlItem, (int)action);
        }

        public GeneralCodes Start()
        {
            return DOAction(Sequence.SEQUENCE_ACTION_START);
        }
    }

    /// <summary>
    /// The sequences one view registered, found by name (in any case) or by the name of their state item.
    /// </summary>
    public class DTGSequenceManager
    {
        private readonly DTGSVItems dtgItems;

        private readonly List<DTGSequence> colSequence = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems svItems)
        {
            dtgItems = svItems;
        }

        /// <summary>
        /// Registers the sequence's items at the host, once per name.
        /// </summary>
        public GeneralCodes RegisterSequence(string identifier, int groupHandle)
        {
            if (GetSequenceByIdentifier(identifier) != null)
                return GeneralCodes.OK;
            DTGSequence sequence = new DTGSequence(dtgItems, identifier);
            if (!sequence.Register(groupHandle))
                return GeneralCodes.ERROR;
            colSequence.Add(sequence);
            return GeneralCodes.OK;
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return colSequence;
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            return colSequence.Find(s => string.Equals(s.Identifier, identifier, StringComparison.OrdinalIgnoreCase)
                                         || s.StateItem == identifier);
        }
    }
}
