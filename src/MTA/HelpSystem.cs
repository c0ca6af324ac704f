/*
 * Launches and closes the compiled HTML Help viewer, reorders TreeView nodes by text, and builds a
 * few UI value bundles and a country table. Activate first calls Close, which ends every running
 * process named hh, and then starts hh.exe on one numbered topic inside the application's
 * Help.chm, so a new topic replaces any viewer already open. SortTree empties a TreeView and
 * refills it in sorted order from clones kept in a temporary TreeView. The constructor fills the
 * argTang field through DataGridWidth. Activate, Close and SortTree catch every exception, record
 * it in the Visual Basic error state, clear it, and then return normally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public class HelpSystem
    {
        /// <summary>
        /// The argTang field is filled from DataGridWidth. The user name is passed in, but
        /// DataGridWidth never reads it, so the stored values depend only on the current date and
        /// the console colours.
        /// </summary>
        public HelpSystem()
        {
            this.argTang = this.DataGridWidth(SystemInformation.UserName);
        }

        /// <summary>
        /// htm is the number of the help topic page. The default of 0 opens the page named 0.htm
        /// inside the help file.
        /// </summary>
        public void Activate(int htm = 0)
        {
            try
            {
                // Any running help viewer is shut down first, so the new topic opens in a fresh
                // hh.exe and not next to an older window.
                this.Close();
                string filename = "hh.exe";
                // The pieces are joined with no separator added between them. For example, htm = 5
                // gives the single argument AppPath + shortAppName + "Help.chm::5.htm", which
                // tells hh.exe to open page 5.htm stored inside that .chm file.
                string[] arguments = { GlobModl.AppPath, GlobModl.shortAppName, "Help.chm::", Conversions.ToString(htm), ".htm" };
                Process.Start(filename, string.Concat(arguments));
            }
            catch (Exception ex)
            {
                // SetProjectError followed at once by ClearProjectError records the exception in
                // the Visual Basic Err state and then resets it. As a result, a missing hh.exe or
                // help file causes no visible error.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public void Close()
        {
            try
            {
                // Every process named hh is matched, whichever program started it.
                Process[] processesByName = Process.GetProcessesByName("hh");
                foreach (Process process in processesByName)
                {
                    // CloseMainWindow only posts a close request to the window and does not wait
                    // for the process to end.
                    process.CloseMainWindow();
                    // HasExited is read right after the close request, with no wait in between. A
                    // viewer that is still shutting down is therefore killed. Close only releases
                    // this Process object's handle and does not stop the process.
                    if (process.HasExited)
                        process.Close();
                    else
                        process.Kill();
                }
            }
            catch (Exception ex)
            {
                // An exception on any one process, for example one that has already exited when
                // Kill runs, stops the loop, so later hh processes are left running.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Builds an Acura bundle. Its Text starts as the user name but is then overwritten with
        /// the path of the user's Recent folder.
        /// </summary>
        private Acura DataGridForm(string UserName)
        {
            FibonacciForm fibonacciForm = new FibonacciForm();
            fibonacciForm.Height = 101;
            Acura acura = new Acura(UserName);
            acura.Text = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
            acura.BackColor = Color.Lavender;
            acura.ForeColor = Color.DarkBlue;
            acura.Enabled = true;
            // Strings.Len returns the character count, so Width is 20. Height below is 35: three
            // blocks of 9 characters and a final block of 8.
            acura.Width = Microsoft.VisualBasic.Strings.Len("12345678901234567890");
            acura.Height = Microsoft.VisualBasic.Strings.Len("ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH");
            acura.Visible = true;
            return acura;
        }

        /// <summary>
        /// Returns a Lexus whose every field is assigned below. C# accepts returning a struct local
        /// declared without new only when all of its fields have been definitely assigned.
        /// </summary>
        private Lexus DataGridWidth(string UserName)
        {
            Lexus lexus;
            // Text is (days in the current month + 10) * 10, because both Len calls give 10. A
            // 31-day month gives 410, a 30-day month gives 400 and a 28-day February gives 380.
            // The result stays far below int range, so the checked block never overflows.
            lexus.Text = checked((DateTime.DaysInMonth(DateAndTime.Year(DateAndTime.Now), DateAndTime.Month(DateAndTime.Now)) + Microsoft.VisualBasic.Strings.Len("1234567890")) * Microsoft.VisualBasic.Strings.Len("0123456789"));
            Environment.GetFolderPath(Environment.SpecialFolder.Recent);
            // The colours are copied from the console's current colours at construction time as
            // ConsoleColor values, not as System.Drawing colours.
            lexus.BackColor = Console.BackgroundColor;
            lexus.ForeColor = Console.ForegroundColor;
            lexus.Enabled = true;
            // The same lengths as in DataGridForm apply: Width 20 and Height 35.
            lexus.Width = Microsoft.VisualBasic.Strings.Len("12345678901234567890");
            lexus.Height = Microsoft.VisualBasic.Strings.Len("ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH");
            lexus.Visible = true;
            return lexus;
        }

        /// <summary>
        /// Reorders only the top-level nodes of ctree by their Text. Each child subtree moves with
        /// its parent because whole nodes are cloned. Any so value other than Ascending, including
        /// SortOrder.None, gives descending order.
        /// </summary>
        public void SortTree(TreeView ctree, SortOrder so)
        {
            try
            {
                // tv2 holds clones of the original nodes while ctree is being emptied. Removing
                // the nodes from ctree would otherwise leave no copy of them to add back.
                TreeView tv2 = new TreeView();
                // GetNodeCount(false) counts top-level nodes only, and "- 1 + 1" leaves that count
                // unchanged. An empty tree gives a zero-length array, every loop is skipped, and
                // the tree stays as it was.
                string[] sortString = new string[ctree.GetNodeCount(false) - 1 + 1];
                checked
                {
                    for (int index = 0; index <= sortString.Length - 1; ++index)
                    {
                        sortString[index] = ctree.Nodes[index].Text;
                        // Clone returns object, so Add is bound late. At run time it resolves to
                        // the TreeNodeCollection.Add overload that takes a TreeNode.
                        NewLateBinding.LateCall(tv2.Nodes, null,  "Add", new object[1]
                        {
                            RuntimeHelpers.GetObjectValue(ctree.Nodes[index].Clone())
                        }, null, null, null, true);
                    }
                    // Array.Sort uses the default culture-aware string comparer, so this order can
                    // differ from a plain ordinal order.
                    if (so == SortOrder.Ascending)
                        Array.Sort(sortString);
                    else
                    {
                        // Descending order is produced by sorting ascending and then reversing.
                        // Equal texts stay adjacent either way.
                        Array.Sort(sortString);
                        Array.Reverse(sortString);
                    }
                    // The nodes are removed from the last index down to 0, so each removal leaves
                    // the lower indexes unchanged. If an exception occurs after this loop, ctree
                    // keeps only the nodes re-added so far.
                    for (int index = ctree.GetNodeCount(false) - 1; index >= 0; index += -1)
                        ctree.Nodes[index].Remove();
                    int index1 = 0; 
                    // For each sorted text, the first remaining clone whose Text equals it is added
                    // back and taken out of tv2. Node order therefore follows the sorted array, not
                    // the original positions.
                    for (int index2 = index1; index2 <= checked(sortString.Length - 1); ++index2)
                    {
                        // The upper bound is taken again on each outer pass because tv2 shrinks by
                        // one node each time a match is found.
                        int index3 = 0; int upperBound2 =  checked (tv2.GetNodeCount(false) - 1);
                        for (int index4 = index3; index4 <= upperBound2; ++index4)
                        {
                            // The sorted text and the node text are compared as they are. The
                            // final argument false selects binary, case-sensitive comparison.
                            if (Operators.CompareString(sortString[index2], tv2.Nodes[index4].Text, false) == 0)
                            {
                                // A clone of the clone is added, so ctree receives new node
                                // objects and not the ones held in tv2.
                                NewLateBinding.LateCall(ctree.Nodes, null, "Add", new object[1]
                                {
                                    RuntimeHelpers.GetObjectValue(tv2.Nodes[index4].Clone())
                                }, null, null, null, true);
                                // Removing the matched clone stops it from matching again. With
                                // duplicate texts, the next copy in tv2 is used next, so
                                // duplicates keep their original relative order.
                                tv2.Nodes[index4].Remove();
                                // The break is required. After Remove, the indexes in tv2 shift
                                // down by one and upperBound2 is out of date, so continuing the
                                // loop could go past the last node.
                                break;
                            }
                        }
                    }
                }

                // The form is sized to the tree's client area, but the form is local and its size
                // has no effect on ctree.
                FibonacciForm fibonacciForm1 = new FibonacciForm();
                fibonacciForm1.Height = ctree.ClientSize.Height;
                fibonacciForm1.Width = ctree.ClientSize.Width;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Builds an in-memory table named CountryTable with an Int32 id column and string Country
        /// and Capital columns, then fills it with 191 fixed rows.
        /// </summary>
        private DataTable MakeCountryTable()
        {
            DataTable dataTable = new DataTable("CountryTable");
            DataColumn dataColumn = new DataColumn();
            // Type.GetType("System.Int32") resolves to the same type as typeof(int) because
            // System.Int32 is in the core library.
            dataColumn.DataType = Type.GetType("System.Int32");
            dataColumn.ColumnName = "id";
            // The Unique flag adds a unique constraint on id. Adding a row whose id repeats an
            // existing one throws a ConstraintException and stops the build.
            dataColumn.Unique = true;
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.String");
            dataColumn.ColumnName = "Country";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.String");
            dataColumn.ColumnName = "Capital";
            dataTable.Columns.Add(dataColumn);
            // The id values are passed as strings and converted to Int32 when they are stored in
            // the typed column. For example, "1" is stored as 1, and a non-numeric id would make
            // Rows.Add throw.
            dataTable.Rows.Add(new object[3] { "1", "Afghanistan", "Kabul" });
            dataTable.Rows.Add(new object[3] { "2", "Albania", "Tirane" });
            dataTable.Rows.Add(new object[3] { "3", "Algeria", "Algiers" });
            // The ids jump from 3 to 7, so ids 4 to 6 are never present. Nothing in the table
            // depends on ids being contiguous.
            dataTable.Rows.Add(new object[3] { "7", "Andorra", "Andorra la Vella" });
            dataTable.Rows.Add(new object[3] { "8", "Angola", "Luanda" });
            dataTable.Rows.Add(new object[3] { "9", "Antigua and Barbuda", "Saint Johns" });
            dataTable.Rows.Add(new object[3] { "10", "Argentina", "Buenos Aires" });
            dataTable.Rows.Add(new object[3] { "11", "Armenia", "Yerevan" });
            dataTable.Rows.Add(new object[3] { "12", "Australia", "Canberra" });
            dataTable.Rows.Add(new object[3] { "13", "Austria", "Vienna" });
            dataTable.Rows.Add(new object[3] { "14", "Azerbaijan", "Baku" });
            dataTable.Rows.Add(new object[3] { "15", "Bahamas", "Nassau" });
            dataTable.Rows.Add(new object[3] { "16", "Bahrain", "Manama" });
            dataTable.Rows.Add(new object[3] { "17", "Bangladesh", "Dhaka" });
            dataTable.Rows.Add(new object[3] { "18", "Barbados", "Bridgetown" });
            dataTable.Rows.Add(new object[3] { "19", "Belarus", "Minsk" });
            dataTable.Rows.Add(new object[3] { "20", "Belgium", "Brussels" });
            dataTable.Rows.Add(new object[3] { "21", "Belize", "Belmopan" });
            dataTable.Rows.Add(new object[3] { "22", "Benin", "Porto -Novo" });
            dataTable.Rows.Add(new object[3] { "23", "Bhutan", "Thimphu" });
            dataTable.Rows.Add(new object[3] { "24", "Bolivia", "La Paz (administrative) Sucre (judicial)" });
            dataTable.Rows.Add(new object[3] { "25", "Bosnia and Herzegovina", "Sarajevo" });
            dataTable.Rows.Add(new object[3] { "26", "Botswana", "Gaborone" });
            dataTable.Rows.Add(new object[3] { "27", "Brazil", "Brasilia" });
            dataTable.Rows.Add(new object[3] { "28", "Brunei", "Bandar Seri Begawan" });
            dataTable.Rows.Add(new object[3] { "29", "Bulgaria", "Sofia" });
            dataTable.Rows.Add(new object[3] { "30", "Burkina Faso", "Ouagadougou" });
            dataTable.Rows.Add(new object[3] { "31", "Burundi", "Bujumbura" });
            dataTable.Rows.Add(new object[3] { "32", "Cambodia", "Phnom Penh" });
            dataTable.Rows.Add(new object[3] { "33", "Cameroon", "Yaounde" });
            dataTable.Rows.Add(new object[3] { "34", "Canada", "Ottawa" });
            dataTable.Rows.Add(new object[3] { "35", "Cape Verde", "Praia" });
            dataTable.Rows.Add(new object[3] { "36", "Central African Republic", "Bangui" });
            dataTable.Rows.Add(new object[3] { "37", "Chad", "N Djamena" });
            dataTable.Rows.Add(new object[3] { "38", "Chile", "Santiago" });
            dataTable.Rows.Add(new object[3] { "39", "China", "Beijing" });
            dataTable.Rows.Add(new object[3] { "40", "Colombia", "Bogota" });
            dataTable.Rows.Add(new object[3] { "41", "Comoros", "Moroni" });
            dataTable.Rows.Add(new object[3] { "42", "Congo Republic of the", "Brazzaville" });
            dataTable.Rows.Add(new object[3] { "43", "Congo Democratic Republic of the", "Kinshasa" });
            dataTable.Rows.Add(new object[3] { "44", "Costa Rica", "San Jose" });
            dataTable.Rows.Add(new object[3] { "45", "Cote D Ivoire", "Yamoussoukro (official) Abidjan (de facto)" });
            dataTable.Rows.Add(new object[3] { "46", "Croatia", "Zagreb" });
            dataTable.Rows.Add(new object[3] { "47", "Cuba", "Havana" });
            dataTable.Rows.Add(new object[3] { "48", "Cyprus", "Nicosia" });
            dataTable.Rows.Add(new object[3] { "49", "Czech Republic", "Prague" });
            dataTable.Rows.Add(new object[3] { "50", "Denmark", "Copenhagen" });
            dataTable.Rows.Add(new object[3] { "51", "Djibouti", "Djibouti" });
            dataTable.Rows.Add(new object[3] { "52", "Dominica", "Roseau" });
            dataTable.Rows.Add(new object[3] { "53", "Dominican Republic", "Santo Domingo" });
            dataTable.Rows.Add(new object[3] { "54", "Ecuador", "Quito" });
            dataTable.Rows.Add(new object[3] { "55", "Egypt", "Cairo" });
            dataTable.Rows.Add(new object[3] { "56", "El Salvador", "San Salvador" });
            dataTable.Rows.Add(new object[3] { "57", "Equatorial Guinea", "Malabo" });
            dataTable.Rows.Add(new object[3] { "58", "Eritrea", "Asmara" });
            dataTable.Rows.Add(new object[3] { "59", "Estonia", "Tallinn" });
            dataTable.Rows.Add(new object[3] { "60", "Ethiopia", "Addis Ababa" });
            dataTable.Rows.Add(new object[3] { "61", "Fiji", "Suva" });
            dataTable.Rows.Add(new object[3] { "62", "Finland", "Helsinki" });
            dataTable.Rows.Add(new object[3] { "63", "France", "Paris" });
            dataTable.Rows.Add(new object[3] { "64", "Gabon", "Libreville" });
            dataTable.Rows.Add(new object[3] { "65", "Gambia", "Banjul" });
            dataTable.Rows.Add(new object[3] { "66", "Georgia", "Tbilisi" });
            dataTable.Rows.Add(new object[3] { "67", "Germany", "Berlin" });
            dataTable.Rows.Add(new object[3] { "68", "Ghana", "Accra" });
            dataTable.Rows.Add(new object[3] { "69", "Greece", "Athens" });
            dataTable.Rows.Add(new object[3] { "70", "Grenada", "Saint Georges" });
            dataTable.Rows.Add(new object[3] { "71", "Guatemala", "Guatemala City" });
            dataTable.Rows.Add(new object[3] { "72", "Guinea", "Conakry" });
            dataTable.Rows.Add(new object[3] { "73", "Guinea -Bissau", "Bissau" });
            dataTable.Rows.Add(new object[3] { "74", "Guyana", "Georgetown" });
            dataTable.Rows.Add(new object[3] { "75", "Haiti", "Port -au - Prince" });
            dataTable.Rows.Add(new object[3] { "76", "Honduras", "Tegucigalpa" });
            dataTable.Rows.Add(new object[3] { "77", "Hungary", "Budapest" });
            dataTable.Rows.Add(new object[3] { "78", "Iceland", "Reykjavik" });
            dataTable.Rows.Add(new object[3] { "79", "India", "New Delhi" });
            dataTable.Rows.Add(new object[3] { "80", "Indonesia", "Jakarta" });
            dataTable.Rows.Add(new object[3] { "81", "Iran", "Tehran" });
            dataTable.Rows.Add(new object[3] { "82", "Iraq", "Baghdad" });
            dataTable.Rows.Add(new object[3] { "83", "Ireland", "Dublin" });
            dataTable.Rows.Add(new object[3] { "84", "Israel", "Jerusalem" });
            dataTable.Rows.Add(new object[3] { "85", "Italy", "Rome" });
            dataTable.Rows.Add(new object[3] { "86", "Jamaica", "Kingston" });
            dataTable.Rows.Add(new object[3] { "87", "Japan", "Tokyo" });
            dataTable.Rows.Add(new object[3] { "88", "Jordan", "Amman" });
            dataTable.Rows.Add(new object[3] { "89", "Kazakhstan", "Astana" });
            dataTable.Rows.Add(new object[3] { "90", "Kenya", "Nairobi" });
            dataTable.Rows.Add(new object[3] { "91", "Kiribati", "Tarawa" });
            dataTable.Rows.Add(new object[3] { "92", "Korea North", "Pyongyang" });
            dataTable.Rows.Add(new object[3] { "93", "Korea South", "Seoul" });
            dataTable.Rows.Add(new object[3] { "94", "Kuwait", "Kuwait City" });
            dataTable.Rows.Add(new object[3] { "95", "Kyrgyzstan", "Bishkek" });
            dataTable.Rows.Add(new object[3] { "96", "Laos", "Vientiane" });
            dataTable.Rows.Add(new object[3] { "97", "Latvia", "Riga" });
            dataTable.Rows.Add(new object[3] { "98", "Lebanon", "Beirut" });
            dataTable.Rows.Add(new object[3] { "99", "Lesotho", "Maseru" });
            dataTable.Rows.Add(new object[3] { "100", "Liberia", "Monrovia" });
            dataTable.Rows.Add(new object[3] { "101", "Libya", "Tripoli" });
            dataTable.Rows.Add(new object[3] { "102", "Liechtenstein", "Vaduz" });
            dataTable.Rows.Add(new object[3] { "103", "Lithuania", "Vilnius" });
            dataTable.Rows.Add(new object[3] { "104", "Luxembourg", "Luxembourg" });
            dataTable.Rows.Add(new object[3] { "105", "Macedonia", "Skopje" });
            dataTable.Rows.Add(new object[3] { "106", "Madagascar", "Antananarivo" });
            dataTable.Rows.Add(new object[3] { "107", "Malawi", "Lilongwe" });
            dataTable.Rows.Add(new object[3] { "108", "Malaysia", "Kuala Lumpur" });
            dataTable.Rows.Add(new object[3] { "109", "Maldives", "Male" });
            dataTable.Rows.Add(new object[3] { "110", "Mali", "Bamko" });
            dataTable.Rows.Add(new object[3] { "111", "Malta", "Valletta" });
            dataTable.Rows.Add(new object[3] { "112", "Marshall Islands", "Majuro" });
            dataTable.Rows.Add(new object[3] { "113", "Mauritania", "Nouakchott" });
            dataTable.Rows.Add(new object[3] { "114", "Mauritius", "Port Louis" });
            dataTable.Rows.Add(new object[3] { "115", "Mexico", "Mexico City" });
            dataTable.Rows.Add(new object[3] { "116", "Federated States of Micronesia", "Palikir" });
            dataTable.Rows.Add(new object[3] { "117", "Moldova", "Chisinau" });
            dataTable.Rows.Add(new object[3] { "118", "Monaco", "Monaco" });
            dataTable.Rows.Add(new object[3] { "119", "Mongolia", "Ulaanbaatar" });
            dataTable.Rows.Add(new object[3] { "120", "Morocco", "Rabat" });
            dataTable.Rows.Add(new object[3] { "121", "Mozambique", "Maputo" });
            dataTable.Rows.Add(new object[3] { "122", "Myanmar (Burma)", "Rangoon" });
            dataTable.Rows.Add(new object[3] { "123", "Namibia", "Windhoek" });
            dataTable.Rows.Add(new object[3] { "124", "Nauru", "Yaren District" });
            dataTable.Rows.Add(new object[3] { "125", "Nepal", "Kathmandu" });
            dataTable.Rows.Add(new object[3] { "126", "Netherlands", "Amsterdam" });
            dataTable.Rows.Add(new object[3] { "127", "New Zealand", "Wellington" });
            dataTable.Rows.Add(new object[3] { "128", "Nicaragua", "Managua" });
            dataTable.Rows.Add(new object[3] { "129", "Niger", "Niamey" });
            dataTable.Rows.Add(new object[3] { "130", "Nigeria", "Abuja" });
            dataTable.Rows.Add(new object[3] { "131", "Norway", "Oslo" });
            dataTable.Rows.Add(new object[3] { "132", "Oman", "Muscat" });
            dataTable.Rows.Add(new object[3] { "133", "Pakistan", "Islamabad" });
            dataTable.Rows.Add(new object[3] { "134", "Palau", "Koror" });
            dataTable.Rows.Add(new object[3] { "135", "Panama", "Panama City" });
            dataTable.Rows.Add(new object[3] { "136", "Papua New Guinea", "Port Moresby" });
            dataTable.Rows.Add(new object[3] { "137", "Paraguay", "Asuncion" });
            dataTable.Rows.Add(new object[3] { "138", "Peru", "Lima" });
            dataTable.Rows.Add(new object[3] { "139", "Philippines", "Manila" });
            dataTable.Rows.Add(new object[3] { "140", "Poland", "Warsaw" });
            dataTable.Rows.Add(new object[3] { "141", "Portugal", "Lisbon" });
            dataTable.Rows.Add(new object[3] { "142", "Qatar", "Doha" });
            dataTable.Rows.Add(new object[3] { "143", "Romania", "Bucharest" });
            dataTable.Rows.Add(new object[3] { "144", "Russia", "Moscow" });
            dataTable.Rows.Add(new object[3] { "145", "Rwanda", "Kigali" });
            dataTable.Rows.Add(new object[3] { "146", "Saint Kitts And Nevis", "Basseterre" });
            dataTable.Rows.Add(new object[3] { "147", "Saint Lucia", "Castries" });
            dataTable.Rows.Add(new object[3] { "148", "Saint Vincent and the Grenadines", "Kingstown" });
            dataTable.Rows.Add(new object[3] { "149", "Samoa", "Apia" });
            dataTable.Rows.Add(new object[3] { "150", "San Marino", "San Marino" });
            dataTable.Rows.Add(new object[3] { "151", "Sao Tome And Principe", "Sao Tome" });
            dataTable.Rows.Add(new object[3] { "152", "Saudi Arabia", "Riyadh" });
            dataTable.Rows.Add(new object[3] { "153", "Senegal", "Dakar" });
            dataTable.Rows.Add(new object[3] { "154", "Serbia and Montenegro (Yugoslavia)", "Belgrade" });
            dataTable.Rows.Add(new object[3] { "155", "Seychelles", "Victoria" });
            dataTable.Rows.Add(new object[3] { "156", "Sierra Leone", "Freetown" });
            dataTable.Rows.Add(new object[3] { "157", "Singapore", "Singapore" });
            dataTable.Rows.Add(new object[3] { "158", "Slovakia", "Bratislava" });
            dataTable.Rows.Add(new object[3] { "159", "Slovenia", "Ljubljana" });
            dataTable.Rows.Add(new object[3] { "160", "Solomon Islands", "Honiara" });
            dataTable.Rows.Add(new object[3] { "161", "Somalia", "Mogadishu" });
            dataTable.Rows.Add(new object[3] { "162", "South Africa", "Pretoria (administrative) Cape Town (legislative) Bloemfontein (judiciary)" });
            dataTable.Rows.Add(new object[3] { "163", "Spain", "Madrid" });
            dataTable.Rows.Add(new object[3] { "164", "Sri Lanka", "Colombo" });
            dataTable.Rows.Add(new object[3] { "165", "Sudan", "Khartoum" });
            dataTable.Rows.Add(new object[3] { "166", "Suriname", "Paramaribo" });
            dataTable.Rows.Add(new object[3] { "167", "Swaziland", "Mbabana" });
            dataTable.Rows.Add(new object[3] { "168", "Sweden", "Stockholm" });
            dataTable.Rows.Add(new object[3] { "169", "Switzerland", "Bern" });
            dataTable.Rows.Add(new object[3] { "170", "Syria", "Damascus" });
            dataTable.Rows.Add(new object[3] { "171", "Tajikistan", "Dushanbe" });
            dataTable.Rows.Add(new object[3] { "172", "Tanzania", "Dar es Salaam" });
            dataTable.Rows.Add(new object[3] { "173", "Thailand", "Bangkok" });
            dataTable.Rows.Add(new object[3] { "174", "Togo", "Lome" });
            dataTable.Rows.Add(new object[3] { "175", "Tonga", "Nuku alofa" });
            dataTable.Rows.Add(new object[3] { "176", "Trinidad and Tobago", "Port -of - Spain" });
            dataTable.Rows.Add(new object[3] { "177", "Tunisia", "Tunis" });
            dataTable.Rows.Add(new object[3] { "178", "Turkey", "Ankara" });
            dataTable.Rows.Add(new object[3] { "179", "Turkmenistan", "Ashgabat" });
            dataTable.Rows.Add(new object[3] { "180", "Tuvalu", "Funafuti" });
            dataTable.Rows.Add(new object[3] { "181", "Uganda", "Kampala" });
            dataTable.Rows.Add(new object[3] { "182", "Ukraine", "Kiev" });
            dataTable.Rows.Add(new object[3] { "183", "United Arab Emirates", "Abu Dhabi" });
            dataTable.Rows.Add(new object[3] { "184", "United Kingdom", "London" });
            dataTable.Rows.Add(new object[3] { "185", "United States", "Washington D.C." });
            dataTable.Rows.Add(new object[3] { "186", "Uruguay", "Montevideo" });
            dataTable.Rows.Add(new object[3] { "187", "Uzbekistan", "Tashkent" });
            dataTable.Rows.Add(new object[3] { "188", "Vanuatu", "Port -Vila" });
            dataTable.Rows.Add(new object[3] { "189", "Vatican City (Holy See)", "Vatican City" });
            dataTable.Rows.Add(new object[3] { "190", "Venezuela", "Caracas" });
            dataTable.Rows.Add(new object[3] { "191", "Vietnam", "Hanoi" });
            dataTable.Rows.Add(new object[3] { "192", "Yemen", "Sanaa" });
            dataTable.Rows.Add(new object[3] { "193", "Zambia", "Lusaka" });
            dataTable.Rows.Add(new object[3] { "194", "Zimbabwe", "Harare" });
            // The table is returned with its 191 rows already added.
            return dataTable;
        }

        /// <summary>
        /// Filled once by the constructor and not changed anywhere in this class.
        /// </summary>
        private Lexus argTang;

        /// <summary>
        /// A bundle of display values for a control, all held in public mutable fields.
        /// </summary>
        public struct Acura
        {
            public string Text;

            public Color BackColor;

            public Color ForeColor;

            public bool Enabled;

            public int Width;

            public int Height;

            public bool Visible;

            public Acura(string String1)
            {
                // Assigning default first zeroes every field, so the fields not set here hold zero
                // values. Older C# versions require every field of a struct to be assigned before
                // its constructor returns.
                this = default(Acura);
                this.Text = String1;
            }
        }

        private struct Honda
        {
            public DataTable Text;

            public Color BackColor;

            public Color ForeColor;

            public bool Enabled;

            public int Width;

            public int Height;

            public bool Visible;

            /// <summary>
            /// String1 is ignored. After the default assignment, Text is null and every other field
            /// is zero or false.
            /// </summary>
            public Honda(string String1)
            {
                this = default(Honda);
            }
        }

        /// <summary>
        /// It has the same layout as Acura except that Text holds a double, which the constructor
        /// stores unchanged.
        /// </summary>
        public struct DoubleRS
        {
            public double Text;

            public Color BackColor;

            public Color ForeColor;

            public bool Enabled;

            public int Width;

            public int Height;

            public bool Visible;

            public DoubleRS(double String1)
            {
                this = default(DoubleRS);
                this.Text = String1;
            }
        }

        /// <summary>
        /// The Text field holds an int here, and the colours are ConsoleColor values, unlike the
        /// System.Drawing colours used in the other bundles.
        /// </summary>
        private struct Lexus
        {
            public int Text;

            public ConsoleColor BackColor;

            public ConsoleColor ForeColor;

            public bool Enabled;

            public int Width;

            public int Height;

            public bool Visible;

            public Lexus(int String1)
            {
                this = default(Lexus);
                this.Text = String1;
            }

            /// <summary>
            /// Stores String1 in Text and returns an Acura whose Text is that number as a string,
            /// for example 42 gives "42". Lexus is a struct, so calling this on a copy changes only
            /// that copy.
            /// </summary>
            public Acura acp(int String1)
            {
                this.Text = String1;
                return new Acura(Conversions.ToString(this.Text));
            }

            private void acp(int String1, int a)
            {
                // When passed an Integer, Strings.Len gives its size in bytes, 4, and not a digit
                // count. For a = 3, Str(7) yields " 7" with a leading space, and ToInteger parses
                // that back to 7.
                this.Text = Conversions.ToInteger(Conversion.Str(checked(Microsoft.VisualBasic.Strings.Len(String1) + a)));
                // Conversions.ToInteger parses the user name as a number. A name that is not
                // numeric makes this line throw an InvalidCastException.
                Acura acp1 = this.acp(Conversions.ToInteger(SystemInformation.UserName));
            }
        }
    }
}
