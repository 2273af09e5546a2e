using net.jalvotor.file;
using net.dalvoro.utils;
using net.dalvoro.windows;
using System.Collections.Generic;
using System.Windows;

namespace net.jalvotor.activity
{
    /// <summary>
    /// The pickers that start a send: files or a folder, chosen by the user.
    /// </summary>
    public class FileModel
    {
        /// <summary>
        /// Asks whether to send files or a folder, lets the user pick them and sends each one to
        /// every device in deviceIds. A null owner places the question over the main window.
        /// </summary>
        public static void SelectFile2Send(IList<string> deviceIds, Window owner)
        {
            MyMessageBox question = new MyMessageBox(3, owner)
            {
                Title = MyResources.GetString("file_choose_type")
            };
            question.SetText(MyResources.GetString("file_choose_type_yes_no"));
            question.SetButton(1, MyResources.GetString("yes"));
            question.SetButton(2, MyResources.GetString("no"));
            question.SetButton(3, MyResources.GetString("cancel"));
            question.ShowDialog();
            if (question.BUTTON_SELECTED == MyMessageBox.BUTTON_1)
            {
                string[] files = SelectFiles(true);
                if (files != null)
                {
                    foreach (string file in files)
                    {
                        FileSenderManager.Instance.Send(file, deviceIds);
                    }
                }
            }
            else if (question.BUTTON_SELECTED == MyMessageBox.BUTTON_2)
            {
                string folder = SelectFolder();
                if (folder != null)
                {
                    FileSenderManager.Instance.Send(folder, deviceIds);
                }
            }
        }

        /// <summary>
        /// The chosen files, or null when the dialog is cancelled.
        /// </summary>
        public static string[] SelectFiles(bool multi)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog
            {
                Title = MyResources.GetString("send_files_title"),
                Multiselect = multi
            };
            if (dialog.ShowDialog() == true)
            {
                return dialog.FileNames;
            }
            return null;
        }

        /// <summary>
        /// The chosen folder, or null when the dialog is cancelled.
        /// </summary>
        public static string SelectFolder()
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.Description = MyResources.GetString("send_folder_title");
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dialog.SelectedPath;
                }
            }
            return null;
        }
    }
}
