/*
 * Shows a folder picker that opens in the user's Personal folder and returns the chosen folder, or
 * the given path unchanged if the dialog is not confirmed.
 */
using System;
using System.Windows.Forms;

namespace BelriVel.eFiscali.Configurations {
    public class PathChooser {
        public static string Choose(string path) {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()) {
                folderBrowserDialog.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if(folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                    return folderBrowserDialog.SelectedPath;
                } else {
                    return path;
                }
            }
        }
    }
}
