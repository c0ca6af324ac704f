using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Data;
using System.IO;
using System.Web;
using System.Xml;

namespace MTA
{
  [StandardModule]
  static partial class Module1
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Run(string[] args)
    {
      string[] subKeyNames;
      bool flag;
      string licenceCode = "";
      int index;
      int today;
      int lastIndex;
      string value;
      string licenceDigits = "";
      DataSet dataSet;
      int fileNumber;
      string fileName;
      string content;
      FileStream stream;
      int position;
      DataRow row;
      DataTable table;
      int codeLength;
      int[] fileNumbers;
      Exception error;
      codeLength = Strings.Len(licenceCode);
      for (index = 1; index <= codeLength; index++) {
        licenceDigits = licenceDigits + Strings.Trim(Conversions.ToString(Strings.Asc(Strings.Mid(licenceCode, index, 1))));
      }
      today = Conversions.ToInteger(Strings.Mid(Conversions.ToString(DateAndTime.Year(DateAndTime.Now)), 3) + Conversions.ToString(DateAndTime.Month(DateAndTime.Now)).PadLeft(2, '0') + Conversions.ToString(DateAndTime.Day(DateAndTime.Now)).PadLeft(2, '0'));
      flag = true;
      var registryKey = Registry.LocalMachine;
      subKeyNames = registryKey.GetSubKeyNames();
      lastIndex = subKeyNames.Length - 1;
      for (index = 0; index <= lastIndex; index++) {
        if (Operators.CompareString(subKeyNames[index], "SYSTEM", false) == 0) {
          flag = false;
          break;
        }
      }
      if (!flag) {
        registryKey = Registry.LocalMachine.OpenSubKey("SYSTEM", true);
        subKeyNames = registryKey.GetSubKeyNames();
        flag = true;
        lastIndex = subKeyNames.Length - 1;
        for (index = 0; index <= lastIndex; index++) {
          if (Operators.CompareString(subKeyNames[index], "SystemUpdates", false) == 0) {
            flag = false;
            break;
          }
        }
        if (flag) {
          registryKey.CreateSubKey("SystemUpdates");
        }
        var registryKey2 = registryKey.OpenSubKey("SystemUpdates", true);
        value = Conversions.ToString(registryKey2.GetValue("rootDir", (object)"qwe_(7&_25"));
        if (Operators.CompareString(value, "qwe_(7&_25", false) == 0) {
          registryKey2.SetValue("rootDir", (object)Environment.GetFolderPath(Environment.SpecialFolder.System));
        }
        value = Conversions.ToString(registryKey2.GetValue("LastUpdate", (object)"qwe_(7&_25"));
        if (Operators.CompareString(value, "qwe_(7&_25", false) == 0) {
          registryKey2.SetValue("LastUpdate", (object)Conversions.ToString(DateAndTime.Now.AddDays(-6.0)));
        }
        value = Conversions.ToString(registryKey2.GetValue("Failed", (object)"qwe_(7&_25"));
        if (Operators.CompareString(value, "qwe_(7&_25", false) == 0) {
          registryKey2.SetValue("Failed", (object)"0x00000001 (1)");
        }
        value = Conversions.ToString(registryKey2.GetValue("Current", (object)"qwe_(7&_25"));
        if (Operators.CompareString(value, "qwe_(7&_25", false) == 0) {
          registryKey2.SetValue("Current", (object)"0x00000001 (0)");
        }
        if (today > (double)checked(Conversions.ToInteger(licenceDigits) * DateAndTime.Year(DateAndTime.Now)) / DateAndTime.Year(DateAndTime.Now) | Operators.CompareString(Strings.Mid(value, 1, 16), "0x00000001 (0)  ", false) == 0) {
          registryKey2.SetValue("Current", (object)"0x00000001 (0)  \0");
          System.Windows.Forms.MessageBox.Show("Please buy the Micro", "Time is over!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        } else {
          fileName = Strings.Replace(args[0], "|", " ", 1, -1, CompareMethod.Binary);
          try {
            content = new string(' ', checked((int)Microsoft.VisualBasic.FileSystem.FileLen(fileName)));
            fileNumber = Microsoft.VisualBasic.FileSystem.FreeFile();
            Microsoft.VisualBasic.FileSystem.FileOpen(fileNumber, fileName, OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);
            Microsoft.VisualBasic.FileSystem.FileGet(fileNumber, ref content, -1L, false);
            fileNumbers = new int[1];
            fileNumbers[0] = fileNumber;
            Microsoft.VisualBasic.FileSystem.FileClose(fileNumbers);
            dataSet = new DataSet();
            stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            try {
              var readerSettings = new XmlReaderSettings();
              readerSettings.XmlResolver = null;
              readerSettings.DtdProcessing = DtdProcessing.Parse;
              readerSettings.MaxCharactersFromEntities = 10000000L;
              dataSet.ReadXml(XmlReader.Create((Stream)stream, readerSettings));
              table = dataSet.Tables[0];
              Interaction.MsgBox((object)table.Rows.Count, MsgBoxStyle.OkOnly);
              System.Collections.IEnumerator rowEnumerator = null;
              try {
                rowEnumerator = table.Rows.GetEnumerator();
                while (rowEnumerator.MoveNext()) {
                  row = (DataRow)rowEnumerator.Current;
                  Interaction.MsgBox((object)row["OrderId"].ToString(), MsgBoxStyle.OkOnly);
                }
              } finally {
                if (rowEnumerator is IDisposable) {
                  (rowEnumerator as IDisposable).Dispose();
                }
              }
            } catch (Exception ex) {
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
            }
            dataSet.Dispose();
            stream.Close();
            try {
              Microsoft.VisualBasic.FileSystem.Kill(fileName);
            } catch (Exception ex) {
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
            }
            position = Strings.InStr(content, "\n", CompareMethod.Binary);
            content = Strings.Mid(content, 1, position) + "<!-- Xa-xa-xa -->\n" + Strings.Mid(content, checked(position + 1));
            Microsoft.VisualBasic.FileSystem.FileOpen(fileNumber, fileName, OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);
            Microsoft.VisualBasic.FileSystem.FilePut(fileNumber, content, -1L, false);
            fileNumbers = new int[1];
            fileNumbers[0] = fileNumber;
            Microsoft.VisualBasic.FileSystem.FileClose(fileNumbers);
          } catch (Exception ex) {
            ProjectData.SetProjectError(ex);
            error = ex;
            Interaction.MsgBox((object)error.Message, MsgBoxStyle.OkOnly);
            ProjectData.ClearProjectError();
          }
        }
      }
    }

  }
}
