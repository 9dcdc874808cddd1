/*
 * Holds the width and visibility of one drop-down column. Each property set raises a parameterless
 * change event, which the combo box uses to recompute its drop-down size.
 */
namespace ParametrageZALMETIX5
{
    public class MultiColumnComboBoxDropDownListColumn
        {
            private float sngWidth;
            private bool blnVisible;

            public event MultiColumnComboBoxDropDownListColumnChangedEventHandler MultiColumnComboBoxDropDownListColumnChanged;
            public delegate void MultiColumnComboBoxDropDownListColumnChangedEventHandler();

            public float Width
            {
                get { return sngWidth; }
                set
                {
                    // The event fires on every assignment, even when the value is unchanged, and
                    // only after the field is updated, so handlers see the new value.
                    sngWidth = value;
                    if (MultiColumnComboBoxDropDownListColumnChanged != null)
                    {
                        MultiColumnComboBoxDropDownListColumnChanged();
                    }

                }
            }

            public bool Visible
            {
                get { return blnVisible; }
                set
                {
                    // Same rule as Width: a visibility change also triggers a resize of the
                    // drop-down.
                    blnVisible = value;
                    if (MultiColumnComboBoxDropDownListColumnChanged != null)
                    {
                        MultiColumnComboBoxDropDownListColumnChanged();
                    }

                }
            }
        }
   }
