/*
 * Shows service database records in a grid and saves the grid to CSV. The records are either raw
 * instrument records, decoded through the shared ServiceDatabaseContentParser, or lines from a CSV
 * written earlier. The constructor replaces the designer's columns with ones built by
 * createSDBHeader, and the Shown event then fills the rows through fromFile or fromInstrument. In
 * instrument mode each cell comes from getDBData. It reads the record the parser last decoded,
 * plus the holding fields that fromInstrument sets just before. The SaveAs and AppendTo menu items
 * only set up saveSDBDialog; its FileOk handler does the writing through writeSDGridToFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Support_900
{
    public partial class ServiceDatabaseForm : Form
    {
        /// <summary>
        /// Used only with WM_SETREDRAW, so the grid stops repainting while fromFile adds rows one
        /// at a time.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// True when the records are CSV lines rather than raw instrument records; the constructor
        /// sets it and the Shown handler reads it.
        /// </summary>
        private bool File;
        /// <summary>
        /// Set by the constructor from the three name arguments, joined with spaces; getDBData
        /// returns it for index 87.
        /// </summary>
        private string departmentName;
        private string depName1;
        private string depName2;
        private string depName3;
        /// <summary>
        /// These holding fields describe the current record only: fromInstrument overwrites them
        /// for each record before getDBData is called for that row's cells.
        /// </summary>
        private string HoldingStringForChannelUsed;
        private string HoldingStringForAlcoholResult;
        private string HoldingStringLatitude;
        private string HoldingStringLongitude;
        private string EventException;
        private string DryOrWet;
        private string ManualSample;
        /// <summary>
        /// Holds the caller's list itself, not a copy; each element becomes one grid row.
        /// </summary>
        private List<string> records;
        /// <summary>
        /// Supplies the column count and titles for instrument mode, and DatabaseIndexes, which
        /// picks the getDBData field shown in each column.
        /// </summary>
        private ApplicationSetup gSettings;

        /// <summary>
        /// Keeps the fields of whichever record it parsed last, so after fromInstrument its
        /// SerialNumber, used for the default save name, belongs to the final record.
        /// </summary>
        private ServiceDatabaseContentParser SDBDatabase;

        /// <summary>
        /// The columns built by createSDBHeader; centraliseDatabase sums their widths to size the
        /// form.
        /// </summary>
        private DataGridViewTextBoxColumn[] titles;

        /// <summary>
        /// Win32 message number; wParam false suspends painting of the target window and true
        /// resumes it.
        /// </summary>
        const int WM_SETREDRAW = 11;

        /// <summary>
        /// Builds one column per header, then swaps them in for every column the grid had. Example:
        /// the header line "Serial,Date," splits into three parts; the last is empty, so two
        /// columns are made.
        /// </summary>
        private void createSDBHeader(bool file, ref string fileHeaders)
        {
            if(file)
            {
                char[] split_char = { ',' };
                // The split ignores quoting, so a header text that contains a comma becomes two
                // columns.
                string[] SplitString = fileHeaders.Split(split_char);
                int size = SplitString.Length;
                // Leaves out the empty field after the trailing comma that writeSDGridToFile
                // leaves on every line, so no blank column appears. An empty header in the middle
                // keeps its column.
                if (SplitString[size - 1].Length == 0) size--;

                titles = new DataGridViewTextBoxColumn[size];

                for (int i = 0; i < size; i++)
                {
                    titles[i] = new DataGridViewTextBoxColumn();
                    titles[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    titles[i].Name = "HeaderCell" + i;
                    titles[i].ReadOnly = true;
                    // AllCells autosizing sets the real width once rows exist. centraliseDatabase
                    // sums these widths afterwards. .NET takes a width below MinimumWidth as
                    // MinimumWidth; Mono throws, so the minimum is given.
                    titles[i].Width = titles[i].MinimumWidth;
                    titles[i].HeaderText = SplitString[i];
                    titles[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            else
            {
                // DatabaseTitles must hold at least DatabaseTitleCount entries, because getDBTitle
                // indexes it directly.
                titles = new DataGridViewTextBoxColumn[gSettings.DatabaseTitleCount];

                for(int i = 0; i < gSettings.DatabaseTitleCount; i++)
                {
                    titles[i] = new DataGridViewTextBoxColumn();
                    titles[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    titles[i].Name = "HeaderCell" + i;
                    titles[i].ReadOnly = true;
                    titles[i].Width = titles[i].MinimumWidth;
                    titles[i].HeaderText = getDBTitle(i);
                    titles[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }

            // Clearing first removes the columns that InitializeComponent added, so only the built
            // columns remain.
            ServiceDatabaseGV.Columns.Clear();
            ServiceDatabaseGV.Columns.AddRange(titles);
        }

        /// <summary>
        /// Set by the Close menu item; fromInstrument checks it after each DoEvents call so loading
        /// stops while the form closes.
        /// </summary>
        bool cancel = false;

        /// <summary>
        /// Order matters: gSettings must be set before createSDBHeader, which reads it in
        /// instrument mode, and InitializeComponent must run first so the grid exists.
        /// </summary>
        public ServiceDatabaseForm(ref string fileHeaders, ref ApplicationSetup setup, ref List<string> records, string dn1, string dn2, string dn3, bool file, ServiceDatabaseContentParser theSDBContentParser)
        {
            gSettings = setup;

            InitializeComponent();
            createSDBHeader(file, ref fileHeaders);

            this.records = records;
            File = file;
            depName1 = "dn1";
            depName2 = "dn2";
            depName3 = "dn3";
            // Example: "North", "East" and "Unit" give "North East Unit".
            departmentName = dn1 + " " + dn2 + " " + dn3;
            SDBDatabase = theSDBContentParser;
        }

        /// <summary>
        /// Loading runs from Shown, after the form is on screen, so the progress text and bar can
        /// be seen while rows are added.
        /// </summary>
        private void ServiceDatabaseForm_Shown_1(object sender, EventArgs e)
        {
            if (File)
            {
                fromFile();
            }
            else
            {
                this.fromInstrument(Constants.ChangeDateForTx.NO_CHANGE_TO_DATE);
            }
        }

        private string getDBTitle(int index)
        {
            return gSettings.DatabaseTitles[index];
        }

        /// <summary>
        /// Maps a field index to text for the current record. SoftwareVersionMajor is parsed for
        /// every index, so a non-numeric major version throws even when the field asked for does
        /// not use it. Example: major "1114" gives swv 1114 % 1000 = 114.
        /// </summary>
        private string getDBData(int index)
        {
            int swv;
            string empty;

            swv = Int32.Parse(SDBDatabase.SoftwareVersionMajor);
            swv = (swv) % 1000;
            // For software below 114, a coordinate equal to this text counts as having no
            // position.
            empty = "0.000000";

            switch (index)
            {
                case 0:
                    return SDBDatabase.SerialNumber;
                case 1:
                    return SDBDatabase.LifeTimeTestNumber;
                case 2:
                    return HoldingStringForAlcoholResult;
                case 3:
                    return SDBDatabase.Date;
                case 4:
                    return SDBDatabase.Time;
                case 5:
                    return SDBDatabase.Type + DryOrWet + ManualSample;
                case 6:
                    return SDBDatabase.ResponseTime;
                case 7:
                    return SDBDatabase.TimeToPeak;
                case 8:
                    return SDBDatabase.PeakOutput;
                case 9:
                    return SDBDatabase.Area;
                case 10:
                    return SDBDatabase.FcOffsetUsed;
                case 11:
                    return SDBDatabase.FcOffsetOnReady;
                case 12:
                    return SDBDatabase.SampleDuration;
                case 13:
                    return SDBDatabase.SampleVolume;
                case 14:
                    if (!SDBDatabase.AreTemperatureUnitsInFahrenheit)
                        return SDBDatabase.Temperature + " °C";
                    return string.Format("{0:0}", (Convert.ToDouble(SDBDatabase.Temperature) * 1.8 + 32)) + " °F";
                case 15:
                    return SDBDatabase.SoftwareVersionMajor;
                case 16:			
                    return SDBDatabase.SoftwareVersionMid;
                case 17:
                    return SDBDatabase.SoftwareVersionMinor;
                case 18:
                    return SDBDatabase.CellNumberPrefix;
                case 19:
                    return SDBDatabase.CellNumberPrefix + "-" + SDBDatabase.CellNumber;
                case 20:
                    return SDBDatabase.BatteryVoltage;
                case 21:
                    return SDBDatabase.Flags;
                case 22:
                    return SDBDatabase.TestNumberResttable;
                case 23:
                    return SDBDatabase.Gender;
                case 24:
                    return SDBDatabase.ReasonCode;
                case 25:
                    // Below 114, the latitude text is returned unless both coordinates equal
                    // "0.000000". Example: latitude "0.000000" and longitude "1.5" still return
                    // "0.000000".
                    if (swv < 114)
                    {
                        if (String.Compare(empty, HoldingStringLatitude) != 0)
                        {
                            return HoldingStringLatitude;
                        }
                        else
                        {
                            if (String.Compare(empty, HoldingStringLongitude) != 0)
                                return HoldingStringLatitude;
                            else
                                return "no fix";
                        }
                    }
                    else 
                    {
                        // From 114 up, only the GPSFixOnce flag decides between the coordinate and
                        // "no fix".
                        if (SDBDatabase.GPSFixOnce)
                            return HoldingStringLatitude;
                        else
                            return "no fix";
                    }
                case 26:
                    // Same rule as index 25, with the two coordinates swapped.
                    if (swv < 114)
                    {
                        if (String.Compare(empty, HoldingStringLongitude) != 0)
                        {
                            return HoldingStringLongitude;
                        }
                        else
                        {
                            if (String.Compare(empty, HoldingStringLatitude) != 0)
                                return HoldingStringLongitude;
                            else
                                return "no fix";
                        }
                    }
                    else
                    {
                        if (SDBDatabase.GPSFixOnce)
                            return HoldingStringLongitude;
                        else
                            return "no fix";
                    }
                case 27:
                    return SDBDatabase.NumberOfAttempts;
                case 28:
                    return SDBDatabase.BarometricSensor;
                case 29:
                    return SDBDatabase.PeakOutputHighGain;
                case 30:
                    return SDBDatabase.AreaHighGain;
                case 31:
                    return SDBDatabase.FcOffsetUsedHighGain;
                case 32:
                    return SDBDatabase.FcOffsetOnReadyHighGain;
                case 33:
                    return HoldingStringForChannelUsed;
                case 34:
                    return SDBDatabase.PeakFlowRate;
                case 35:
                    return SDBDatabase.Error;
                case 36:
                    return SDBDatabase.CfNumber;
                case 37:
                    return SDBDatabase.Cf16BitCRC;
                case 38:
                    return SDBDatabase.Units;
                case 39:
                    return SDBDatabase.Bands;
                case 40:
                    if (!SDBDatabase.AreTemperatureUnitsInFahrenheit)
                        return SDBDatabase.HeaterTemperature + " °C";
                    return string.Format("{0:0}", (Convert.ToDouble(SDBDatabase.HeaterTemperature) * 1.8 + 32)) + " °F";
                case 41:
                    // Indexes with no field give an empty cell; the default case does the same for
                    // anything beyond 89.
                    return "";
                case 42:
                    return "";
                case 43:
                    return "";
                case 44:
                    return "";
                case 45:
                    return "";
                case 46:
                    return "";
                case 47:
                    return "";
                case 48:
                    return "";
                case 49:
                    return "";
                case 50:
                    return "";
                case 51:
                    return SDBDatabase.Free_txt_1; 
                case 52:
                    return SDBDatabase.Free_txt_2;
                case 53:
                    return SDBDatabase.Free_txt_3;
                case 54:
                    return "";
                case 55:
                    return "";
                case 56:
                    return "";
                case 57:
                    return "";
                case 58:
                    return "";
                case 59:
                    return "";
                case 60:
                    return "";
                case 61:
                    return "";
                case 62:
                    return "";
                case 63:
                    return "";
                case 64:
                    return "";
                case 65:
                    return "";
                case 66:
                    return "";
                case 67:
                    return "";
                case 68:
                    return "";
                case 69:
                    return "";
                case 70:
                    return SDBDatabase.BlowingTooHard;
                case 71:
                    // Each boolean flag is shown as the text "Yes" or "No".
                    if (SDBDatabase.Overrange) return "Yes";
                    else return "No";
                case 72:
                    if (SDBDatabase.SuckBack) return "Yes";
                    else return "No";
                case 73:
                    if (SDBDatabase.IncompleteSample) return "Yes";
                    else return "No";
                case 74:
                    if (SDBDatabase.GpsStatusA) return "Yes";
                    else return "No";
                case 75:
                    if (SDBDatabase.GpsStatusB) return "Yes";
                    else return "No";
                case 76:
                    if (SDBDatabase.IncompleteSample) return "Yes";
                    else return "No";
                case 77:
                    if (SDBDatabase.CorrectionType) return "Yes";
                    else return "No";
                case 78:
                    if (SDBDatabase.GPSFixOnce) return "Yes";
                    else return "No";
                case 79:
                    if (SDBDatabase.ManualSample) return "Yes";
                    else return "No";
                case 80:
                    if (SDBDatabase.ExtraDigit) return "Yes";
                    else return "No";
                case 81:
                    if (SDBDatabase.FTP) return "Yes";
                    else return "No";
                case 82:
                    if (SDBDatabase.GpsLiveFix) return "Yes";
                    else return "No";
                case 83:
                    if (SDBDatabase.AreTemperatureUnitsInFahrenheit) return "Yes";
                    else return "No";
                case 84:
                    if (SDBDatabase.AirBlankTest) return "Yes";
                    else return "No";
                case 85:
                    if (SDBDatabase.CorrectionType) return "Yes";
                    else return "No";
                case 86:
                    // Example: "1", "2" and "3" give "1.2.3".
                    return SDBDatabase.SoftwareVersionMajor + "." + SDBDatabase.SoftwareVersionMid + "." + SDBDatabase.SoftwareVersionMinor;
                case 87:
                    return departmentName;
                case 88:
                    return EventException;
                case 89:
                    return SDBDatabase.GPSFix;             
                default:
                    return "";
            }
            
        }

        /// <summary>
        /// Fits the form to its columns and shifts it by half the change so its centre stays put.
        /// Example: widths summing to 900 give 975; a form 1687 wide then shrinks to 975 and moves
        /// right by 712 / 2 = 356. Integer division drops the odd pixel.
        /// </summary>
        public void centraliseDatabase()
        {
            int dbWidth = 0;
            int widthDifference;

            // We may have added some extra columns
            for (int i = 0; i < titles.Length; i++)
            {
                dbWidth += titles[i].Width;
            }
            dbWidth += 75;
            if (dbWidth > 1687) dbWidth = 1687;
            widthDifference = this.Width - dbWidth;

            if (widthDifference != 0)
            {
                this.Width = dbWidth;
                this.Location = new Point(this.Location.X + (widthDifference / 2), this.Location.Y);
            }
        }

        /// <summary>
        /// The grid is hidden while it fills and shown again at the end, so it is not redrawn for
        /// each added row.
        /// </summary>
        public void fromInstrument(Constants.ChangeDateForTx formatDateForTransmission)
        {
            int size;
            int j = 0;
            ServiceDatabaseGV.Visible = false;
            ServiceDatabaseGV.Rows.Clear();
            size = records.Count;

            ProgressBar.Enabled = true;
            ProgressBar.Maximum = size;

            foreach (string record in records)
            {
                ++j;

                // Reset for every record because it is set only when AppendDryWetLabel is true;
                // ManualSample needs no reset because both branches set it.
                DryOrWet = "";
                SDBDatabase.SDBCPparseStreamIn(record, formatDateForTransmission);
                HoldingStringForAlcoholResult = SDBDatabase.AlcoholResult;
                HoldingStringLatitude = SDBDatabase.Latitude;
                HoldingStringLongitude = SDBDatabase.Longitude;

                // Only the first matching condition applies, in this order. Insufficient keeps the
                // parsed result. Example: FTP with NumberOfAttempts "3" makes both texts "FTP(3)".
                if (SDBDatabase.InsufficientSample)
                {
                    EventException = "Insufficient";
                }                                                                                   
                else if (SDBDatabase.SuckBack)
                {
                    EventException = "Suck-back ";
                    HoldingStringForAlcoholResult = "Suck-back";
                }
                else if (SDBDatabase.Overrange)
                {
                    EventException = "Over-range";
                    HoldingStringForAlcoholResult = "Over-range";
                }
                else if (SDBDatabase.IncompleteSample)
                {
                    EventException = "Incomplete Sample";
                    HoldingStringForAlcoholResult = "Incomplete";
                }
                else if (SDBDatabase.FTP)
                {
                    EventException = "FTP(" + SDBDatabase.NumberOfAttempts + ")";
                    HoldingStringForAlcoholResult = "FTP(" + SDBDatabase.NumberOfAttempts + ")";
                }
                else
                {
                    EventException = "None";
                }

                if (SDBDatabase.AppendDryWetLabel)
                {
                    if (SDBDatabase.CorrectionType)
                        DryOrWet = " (Wet)";
                    else
                        DryOrWet = " (Dry)";
                }
                
                if (SDBDatabase.ManualSample)
                    ManualSample = " (M)";
                else
                    ManualSample = " (A)";

                Progress.Text = " Processing " + j + " of " + size + " Records";
                ProgressBar.Value = j;
                // DoEvents lets the progress repaint and lets a Close click run; that is how
                // cancel can become true inside this loop.
                Application.DoEvents();

                // Returning here skips showing the grid and resizing the form; this happens only
                // while the form is closing.
                if (cancel) 
                    return;

                HoldingStringForChannelUsed = SDBDatabase.FcChannelUsed;

                DataGridViewRow row = new DataGridViewRow();
                // CreateCells makes one cell for each grid column, so the row is as wide as the
                // current column set.
                row.CreateCells(this.ServiceDatabaseGV);

                for (int i = 0; i < row.Cells.Count; i++)
                {
                    // Cell i shows the field named by DatabaseIndexes[i]; cells at or beyond
                    // maxDatabaseTitles stay empty.
                    if (i < Constants.maxDatabaseTitles)
                    {
                        row.Cells[i].Value = getDBData(gSettings.DatabaseIndexes[i]);
                    }
                }

                this.ServiceDatabaseGV.Rows.Add(row);
            }

            ProgressBar.Visible = false;
            Progress.Text = "Processing Complete";
            ServiceDatabaseGV.Visible = true;
            centraliseDatabase();
        }

        /// <summary>
        /// Fills the grid from CSV lines with painting switched off. The File menu is disabled
        /// during the load and enabled again afterwards, even when a line fails.
        /// </summary>
        private void fromFile()
        {
            Progress.Text = "Processing";
            Progress.Visible = true;
            ProgressBar.Visible = true;
            ProgressBar.Value = 0;
            // Maximum equals the record count and the value rises by one for each record, so the
            // bar is full after the last record.
            ProgressBar.Maximum = records.Count;
            ServiceDatabaseGV.Rows.Clear();

            SendMessage(ServiceDatabaseGV.Handle, WM_SETREDRAW, false, 0);
            SaveAs.Enabled = false;

            try
            {
                foreach (string record in records)
                {
                    ProgressBar.Value++;

                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this.ServiceDatabaseGV);

                    char[] delim = { ',' };
                    // Empty fields are kept, so each value stays in the column it was saved from.
                    string[] parts = record.Split(delim);

                    for (int i = 0; i < parts.Length; i++)
                    {
                        // Extra fields are dropped and missing ones leave empty cells. Example:
                        // with three columns, "a,b,c,d," splits into five parts and shows a, b, c.
                        if (i < row.Cells.Count) row.Cells[i].Value = parts[i];
                    }

                    ServiceDatabaseGV.Rows.Add(row);
                    Application.DoEvents();
                }

                ProgressBar.Visible = false;
                Progress.Visible = false;
                Progress.Text = "Process";
            }
            catch (Exception ex)
            {
                // The rows read before the failure stay in the grid.
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("The file could not be loaded completely.\r\n" + ex.Message, "File error", MessageBoxButtons.OK);
            }
            
            // Painting comes back on before Refresh, because no repaint was done while it was off.
            SendMessage(ServiceDatabaseGV.Handle, WM_SETREDRAW, true, 0);
            SaveAs.Enabled = true;
            centraliseDatabase();
            ServiceDatabaseGV.Refresh();
        }

        /// <summary>
        /// Name pattern: serial, a dash, the year as written, then two-digit month, day, hour,
        /// minute and second, then ".csv". Month and time fields are zero-padded, so the names sort
        /// by time for the same serial.
        /// </summary>
        public string constructFilename(string serial, DateTime dt)

        {
            string newFile;

            newFile = serial + "-";

            newFile = newFile + dt.Year.ToString() + dt.Month.ToString("D2") + dt.Day.ToString("D2");
            newFile = newFile + dt.Hour.ToString("D2") + dt.Minute.ToString("D2") + dt.Second.ToString("D2");
            newFile = newFile + ".csv";

            return newFile;
        }

        /// <summary>
        /// OverwritePrompt true also marks the save as an overwrite for the FileOk handler. The
        /// default name uses the serial of the record parsed last.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSDBDialog.OverwritePrompt = true;
            saveSDBDialog.DefaultExt = "csv";
            saveSDBDialog.AddExtension = true;
            saveSDBDialog.Filter = "Service Database | *.csv";
            saveSDBDialog.FileName = constructFilename(SDBDatabase.SerialNumber, DateTime.Now);
            // The dialog result is not checked; all writing happens in saveSDBDialog_FileOk, which
            // runs only when the user confirms.
            saveSDBDialog.ShowDialog();
        }

        /// <summary>
        /// No file name is set here, so the dialog offers whatever name it last held.
        /// </summary>
        private void appendToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSDBDialog.OverwritePrompt = false;
            saveSDBDialog.DefaultExt = "csv";
            saveSDBDialog.AddExtension = true;
            saveSDBDialog.Filter = "Service Database | *.csv";
            saveSDBDialog.ShowDialog();
        }

        /// <summary>
        /// Writes the header row when asked, then each row. Every value ends with a comma and every
        /// line with CRLF, and values are not quoted. The last CRLF is removed because WriteLine
        /// adds a line end. Example: one row and two columns give "H1,H2,\r\nv1,v2,". With no
        /// header and no rows the builder is empty and Remove throws.
        /// </summary>
        public void writeSDGridToFile(StreamWriter file, bool overWrite)
        {
            StringBuilder csvText = new StringBuilder();

            if (overWrite)
            {
                for(int i = 0; i < this.ServiceDatabaseGV.Columns.Count; i++)
                    csvText.Append(this.ServiceDatabaseGV.Columns[i].HeaderText + ",");
                
                csvText.Append("\r\n");
            }

            for (int i = 0; i < this.ServiceDatabaseGV.Rows.Count; i++)
            {
                for (int j = 0; j < this.ServiceDatabaseGV.Columns.Count; j++)
                    csvText.Append(this.ServiceDatabaseGV.Rows[i].Cells[j].FormattedValue.ToString() + ",");
                
                csvText.Append("\r\n");
            }

            csvText.Remove(csvText.Length - 2, 2);
           file.WriteLine(csvText); ;
        }

        private void saveSDBDialog_FileOk(object sender, CancelEventArgs e)
        {
            string saveName = saveSDBDialog.FileName;

            try
            {
                // The second argument is the append flag, taken from how the menu handler set
                // OverwritePrompt. SaveAs sets it to true, which overwrites; AppendTo sets it to
                // false, which appends. Those two handlers and this line must change together. The
                // header row is written only into an empty file, so an append adds rows alone.
                StreamWriter saveAs = new StreamWriter(saveName, !(saveSDBDialog.OverwritePrompt));
                writeSDGridToFile(saveAs, saveAs.BaseStream.Length == 0);
                saveAs.Close();
            }
            catch
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Is this file open in another application - such as Excel ?", "File error", MessageBoxButtons.OK);
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so a running fromInstrument loop stops at its next check.
            this.cancel = true;
            this.Close();
        }

    }
}
