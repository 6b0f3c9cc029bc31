/*
 * Collects every descendant control of a form whose text is longer than one character. It then
 * replaces each one's text with the result of Lng.SearchText. Call ChangeFormLanguage to run both
 * steps in order.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace DralaRa
{
    class clsChangeLanguage
    {
        List<Control> AllControls;

        Form frm;

        //-------------------------------------------
        public clsChangeLanguage(Form f)
        {
            frm = f;
        }
        //-------------------------------------------
        public void ChangeFormLanguage()
        {
            // The list is rebuilt on each call, so calling it again does not translate controls
            // twice from stale entries.
            AllControls = new List<Control>();

            ControlSearch(frm);

            SearchControl_TextChange();
        }
        //------------------------------------------------------

        private void ControlSearch(Control ctrl)
        {
            // This walks the tree depth first. The starting form is never added itself. Children
            // are still searched even when their parent's text is too short.
            if (ctrl.Controls.Count > 0)
            {
                for (int i = 0; i < ctrl.Controls.Count; i++)
                {
                    // Empty and one-character texts are skipped and are left unchanged.
                    if (ctrl.Controls[i].Text.Length > 1)
                        AllControls.Add(ctrl.Controls[i]);

                    ControlSearch(ctrl.Controls[i]);
                }

            }
        }

        //---------------------------------------------------------

        private void SearchControl_TextChange()
        {
            for (int i = 0; i < AllControls.Count; i++)
            {
                // Lng.SearchText's return value becomes the control's new text.
                AllControls[i].Text = Lng.SearchText(AllControls[i].Text);
            }
        }
    }
}
