// Stand-in for the MMControls library's request to the host to open another form by its ProgId.
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    public class DisplayFormEventArgs : EventArgs
    {
        public DisplayFormEventArgs()
        {
            Parameters = new Dictionary<string, string>();
        }

        public string FormProgId { get; set; }

        public short LegacyFlags { get; set; }

        public int? HelpId { get; set; }

        public string HelpFile { get; set; }

        public bool ShowPrompts { get; set; }

        public string ShortName { get; set; }

        public Dictionary<string, string> Parameters { get; private set; }
    }
}
