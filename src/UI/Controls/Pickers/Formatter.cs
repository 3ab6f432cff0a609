/*
 * Puts a space before each uppercase letter, turning "PickerMode" into "Picker Mode".
 */
using System;



namespace valbeDor.UI.Controls.Pickers {
    public static class Formatter {
        public static string InsertSpaces(string s) {
            string ret = "";
            for (int i = 0; i < s.Length; i++) {
                ret += (char.IsUpper(s[i]) ? " " + s[i].ToString() : s[i].ToString() );
            }
            // Removes the space added before a leading capital: " Picker Mode" becomes "Picker
            // Mode".
            ret = ret.Trim();
            return ret;
        }
    }
}
