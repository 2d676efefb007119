/*
 * Validation helpers for form controls. The list overloads scan the controls in order and return
 * the index of the first one that fails the check, or 100 when none does, so callers compare the
 * result with 100. The single-control and string overloads return a bool, and what true means
 * differs between them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa {
    public class MyCheck {
        /// <summary>
        /// Example: texts "a", "", "b" give 1; an empty list, or a list where every text is filled,
        /// gives 100.
        /// </summary>
        public static int CheckNull(List<TextEdit> _listTextEdit) {
            int vt = 100;

            #region Rỗng
            for (int i = 0; i < _listTextEdit.Count; i++) {
                if (string.IsNullOrEmpty(_listTextEdit[i].Text)) {
                    vt = i;
                    break;
                }
                else {
                    vt = 100;
                }
            }
            #endregion

            return vt;
        }
        public static int CheckOtherO(List<TextEdit> _listTextEdit) {
            int vt = 100;

            #region O
            for (int i = 0; i < _listTextEdit.Count; i++) {
                // Only the exact text "0" matches; "0.00" or " 0" do not.
                if (_listTextEdit[i].Text == "0") {
                    vt = i;
                    break;
                }
                else {
                    vt = 100;
                }
            }
            #endregion

            return vt;
        }

        /// <summary>
        /// Returns true when the box has text, the opposite sense of the string overload below.
        /// </summary>
        public static bool CheckNull(TextBox txtEdit) {
            if (string.IsNullOrEmpty(txtEdit.Text)) {
                return false;
            }
            else {
                return true;
            }
        }
        /// <summary>
        /// The format follows the current culture's short date pattern.
        /// </summary>
        public static string SysCurentDate() {
            return DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// True means empty or zero-like after trimming: "", "0", "0.00" or "0.000"; "0.0" returns
        /// false, and a null argument throws at Trim.
        /// </summary>
        public static bool CheckNull(string _input) {
            _input = _input.Trim();
            if ( _input == "0.000" || _input == "0" || _input == "0.00" || string.IsNullOrEmpty(_input)) {
                return true;
            }
            else {
                return false;
            }
        }  
        /// <summary>
        /// Same scan and same 100 result as the TextEdit overload of CheckNull.
        /// </summary>
        public static int CheckNullColec(List<TextEdit> _listTextEdit) {
            int vt = 100;
            for (int i = 0; i < _listTextEdit.Count; i++) {
                if (string.IsNullOrEmpty(_listTextEdit[i].Text)) {
                    vt = i;
                    break;
                }
                else {
                    vt = 100; ;
                }
            }
            return vt;
        }
        public static int CheckNull(List<ComboBoxEdit> _listcbbEdit) {
            int vt = 100;
            for (int i = 0; i < _listcbbEdit.Count; i++) {

                // SelectedIndex -1 means no item is selected.
                if (_listcbbEdit[i].SelectedIndex == -1) {
                    vt = i;
                    break;
                }
                else {
                    vt = 100;
                }
            }
            return vt;
        }
        public static int CheckNull(List<LabelControl> _listLable) {
            int vt = 100;
            for (int i = 0; i < _listLable.Count; i++) {
                // A label counts as empty when its Text is null or "".
                if (string.IsNullOrEmpty(_listLable[i].Text)) {
                    vt = i;
                    break;
                }
                else {
                    vt = 100; ;
                }
            }

            return vt;
        }
    }
}
