/*
 * Event arguments carrying a two-element string array, created with both slots null.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class EventCodeNameAndValue : EventArgs
    {
        public string[] values;

        public EventCodeNameAndValue() : base()
        {
            // Fixed length two; callers index 0 and 1.
            values = new string[2];
        }
    }
}
