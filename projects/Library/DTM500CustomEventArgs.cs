/*
 * Event data holding one integer that handlers can read and replace.
 */
using System;

using System.Windows.Forms;
using System.Resources;

namespace DRAVEVIO.DTM500.Library
{
    public class DTM500CustomEventArgs : EventArgs
    {
        private int returnValue;

        public DTM500CustomEventArgs( int value)
            : base()
        {
            returnValue = value;
        }

        public int Value
        {
            get
            {
                return returnValue;
            }
            // A handler's assignment is visible to the raiser through this same instance.
            set { 
                returnValue = value; 
            }
        }
    }
}
