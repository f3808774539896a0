/*
 * Controls how a scrollable pane behaves at design time. It always allows moving and resizing from
 * all four edges, and it hides the listed properties from the Properties grid.
 */
using System.Collections.Generic;

using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace DorlaTo.Common.Controls.MozBar
{
    public class MozPaneDesigner : ScrollableControlDesigner
    {
        public MozPaneDesigner()
            : base()
        {
        }

        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules rules = base.SelectionRules;

                // This overwrites the base value that was just read, so no flag computed by the
                // base designer survives.
                rules = SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.TopSizeable
                    | SelectionRules.BottomSizeable | SelectionRules.LeftSizeable | SelectionRules.RightSizeable;

                return rules;
            }
        }

        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            // The base filter must run first so that the entries exist before they are removed. By
            // the IDictionary contract, removing a key that is absent does nothing.
            base.PreFilterProperties(properties);
            properties.Remove("BackgroundImage");
            properties.Remove("ForeColor");
            properties.Remove("Text");
            properties.Remove("RightToLeft");
            properties.Remove("ImeMode");
            properties.Remove("AutoScroll");
        }
    }
}
