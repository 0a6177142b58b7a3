/*
 * Exports the rows of a DataView to a UTF-8, tab-separated text file chosen in a save dialog, with
 * a header line of column names. Returns an empty string on success or cancel, and the exception
 * text on failure after showing it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VisualDebugTool
{
    public class Tools
    {
        public static string cExportTXT(System.Data.DataView dv)
        {
            try
            {

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "txt(*.txt)|*.txt";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                sfd.CreatePrompt = false;
                sfd.Title = "导出txt文件到 ";
                DateTime now = DateTime.Now;
                // The default name starts with the current time as yyyyMMddHHmmss, so successive
                // exports get different names.
                sfd.FileName = now.ToString("yyyyMMddHHmmss") + "_程序记录";
                if (sfd.ShowDialog() != DialogResult.OK)
                    return "";

                if (sfd.FileName.Length == 2)
                    return "";

                Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("utf-8"));
                string str = "";
                // Column names come from dv.Table, but rows come from dv itself, so only the rows
                // the view keeps are written, in the view's order.
                for (int i = 0; i < dv.Table.Columns.Count; i++)
                {
                    if (i > 0)
                        str += "\t";
                    str += dv.Table.Columns[i].ColumnName;
                }
                sw.WriteLine(str);

                for (int j = 0; j < dv.Count; j++)
                {
                    string tempStr = "";
                    for (int k = 0; k < dv.Table.Columns.Count; k++)
                    {
                        if (k > 0)
                            tempStr += "\t";
                        // Each value is written with ToString as it is, so a DBNull gives an empty
                        // field.
                        tempStr += dv[j][k].ToString();
                    }
                    sw.WriteLine(tempStr);
                }

                // Closing sw flushes its buffered text to the file.
                sw.Close();
                myStream.Close();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
                return ex.ToString();
            }
            return "";
        }
    }

}
