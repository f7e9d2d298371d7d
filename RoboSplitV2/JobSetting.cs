/*
 * Loads a data file into a DataTable for preview and import, either by cutting each line into
 * fixed-width fields or by splitting it on a delimiter. FuelleTable chooses the reader from
 * FixedLength. Both readers build a job-number column and then one column per rule in Regeln. Both
 * skip the lines before FromLine, read up to the requested number of lines, and report missing
 * files and read problems in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RoboSplitV2
{
    public class JobSetting
    {
        public string DerEncoder;
        private const string DataMarker = "[DATA]";
        private const string VolumeNameMarker = "[VOLUMENAME]";
        public string FileName = "";
        public bool FixedLength = true;
        public string FieldDelimiter = "";
        public string TextDelimiter = "";

        public List<DatenZurodnungsStruct> Regeln = new List<DatenZurodnungsStruct>();
        public int Copies = 1;
        public int FromLine;
        public bool UseCustomVolumeName;
        public int CustomVolumeNameLine;
        private string _PrintFile = "";

        /// <summary>
        /// The setter keeps the previous value when the path does not exist; it only shows an error
        /// box and does not throw.
        /// </summary>
        public string Printfile
        {
            get { return _PrintFile; }
            set
            {
                if (File.Exists(value))
                    _PrintFile = value;
                else
                {
                    MessageBox.Show(RoboSplitV2.Resources.sprache.PrintFileNotExists, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A count of 0 means read the whole file. It becomes int.MaxValue - 100 so that the
        /// readers' bound AnzahlZeilen + 1 cannot overflow.
        /// </summary>
        public DataTable FuelleTable(int AnzahlZeilen)
        {
            int AnzRows = AnzahlZeilen;
            DataTable tb;
            if (AnzRows == 0)
            {
                AnzRows = int.MaxValue - 100;
            }
            if (FixedLength)
                tb = FixedGridView(AnzRows);
            else
                tb = VariableGridView(AnzRows);

            // The status column is added only for a full load and comes after all rule columns.
            if (AnzahlZeilen == 0)
                tb.Columns.Add(RoboSplitV2.Resources.sprache.main_status);
            return tb;
        }

        /// <summary>
        /// Each line is sliced left to right by the widths in Regeln, and the trimmed slices fill
        /// the rule columns after the running line number.
        /// </summary>
        private DataTable FixedGridView(int AnzahlZeilen)
        {
            DataTable tb = new DataTable();
            try
            {
                Encoding encoding = Encoding.GetEncoding(DerEncoder);
                bool err = false;
                // The sum of all rule widths, compared below against each line's length.
                int laenge = 0;
                if (File.Exists(FileName))
                {
                    tb.Columns.Add(RoboSplitV2.Resources.sprache.DGridJobNO);
                    for (int i = 0; i < Regeln.Count; i++)
                    {
                        laenge += Regeln[i].ZeilenLaenge;
                        // Column names count from 2, so the rule at index 0 becomes "[DATA]2" or
                        // the localized field label followed by "2".
                        string colName = Regeln[i].IsDataLine ? DataMarker + (i + 2).ToString() : RoboSplitV2.Resources.sprache.GridField + (i + 2).ToString();

                        // CustomVolumeNameLine is 1-based, so a value of 3 tags the rule at index
                        // 2 with the volume-name marker.
                        if(UseCustomVolumeName && CustomVolumeNameLine - 1 == i)
                            colName += VolumeNameMarker;


                        tb.Columns.Add(colName);
                    }
                    using (StreamReader sr = new StreamReader(FileName, encoding))
                    {
                        int zeile;
                        // Skips FromLine - 1 lines, so a FromLine of 0 or 1 skips none. A read
                        // failure sets j to FromLine, which ends the skipping.
                        for (int j = 1; j < FromLine; j++)
                        {
                            try{
                                sr.ReadLine();
                            }catch{
                                j = FromLine;
                            }
                        }                       
                        // Line numbers restart at 1 after the skipped lines and go into the first
                        // column.
                        for (zeile = 1; !sr.EndOfStream && zeile < AnzahlZeilen + 1; zeile++)
                        {
                            string einzel_zeile = "";
                            try
                            {
                                einzel_zeile = sr.ReadLine();
                            }
                            catch { }
                            string[] nrzeile = new string[Regeln.Count + 1];
                            // The err flag limits the length-mismatch warning to one box per load.
                            // Lines that do not match are still sliced and added.
                            if (laenge != einzel_zeile.Length && !err)
                            {
                                MessageBox.Show(RoboSplitV2.Resources.sprache.import_FixedNotMatch, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                err = true;
                            }
                            nrzeile[0] = zeile.ToString();
                            // With widths 3 and 5, "ABCDEFGHIJ" yields "ABC" and "DEFGH". A field
                            // wider than the text that is left becomes an empty string.
                            for (int i = 1; i < nrzeile.Length; i++)
                            {
                                try
                                {
                                    int e_laenge = Regeln[i - 1].ZeilenLaenge;
                                    if (einzel_zeile.Length >= e_laenge)
                                    {
                                        nrzeile[i] = einzel_zeile.Substring(0, e_laenge).Trim();
                                        einzel_zeile = einzel_zeile.Substring(e_laenge);
                                    }
                                    else
                                    {
                                        nrzeile[i] = "";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                if (i == (tb.Columns.Count - 2) && einzel_zeile.Length > 0)
                                    nrzeile[i + 1] = einzel_zeile;
                            }

                            try
                            {
                                // A row that the table rejects is dropped without a message.
                                tb.Rows.Add(nrzeile);
                            }
                            catch { }

                        }
                    }
                }
                else
                    MessageBox.Show(RoboSplitV2.Resources.sprache.DataFileDoesNotExist, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            catch (Exception ex)
            {
                // Any other failure shows the exception text, and the table built so far is still
                // returned.
                MessageBox.Show(RoboSplitV2.Resources.sprache.config_XMLFileError + ex.Message, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return tb;
        }

        /// <summary>
        /// Each line is split on the quoted field separator. A row is kept only when its field
        /// count matches the rule columns.
        /// </summary>
        private DataTable VariableGridView(int AnzahlZeilen)
        {
            DataTable tb = new DataTable();
            Encoding encoding = Encoding.GetEncoding(DerEncoder);
            // With a quote as text delimiter and a semicolon as field delimiter, this gives the
            // three-character separator quote-semicolon-quote. Lines are then split only where a
            // closing and an opening quote surround the separator.
            string delim= TextDelimiter + FieldDelimiter + TextDelimiter;
            try
            {
                if (File.Exists(FileName))
                {
                    tb.Columns.Add(RoboSplitV2.Resources.sprache.DGridJobNO);
                    using (StreamReader sr = new StreamReader(FileName, encoding))
                    {
                        int zeile;
                        for (int i = 0; i < Regeln.Count; i++)
                        {
                            string colName = Regeln[i].IsDataLine ? DataMarker + (i + 2).ToString() : RoboSplitV2.Resources.sprache.GridField + (i + 2).ToString();

                            if (UseCustomVolumeName && CustomVolumeNameLine - 1 == i)
                                colName += VolumeNameMarker;


                            tb.Columns.Add(colName);
                        }
                        for (int i = 1; i < FromLine; i++)
                        {
                            try{
                                sr.ReadLine();
                            }catch{
                                i= FromLine;
                            }
                        }
                        for (zeile = 1; !sr.EndOfStream && zeile < AnzahlZeilen + 1; zeile++)
                        {
                            string einzel_zeile = "";
                            try
                            {
                                einzel_zeile = sr.ReadLine();
                            }
                            catch { }
							// Removing the outer text delimiters before splitting leaves the first
							// and last fields without a stray quote. For example, "a";"b" becomes
							// a";"b, which splits into a and b.
							if (einzel_zeile.StartsWith(TextDelimiter))
							{
								einzel_zeile = einzel_zeile.Substring(TextDelimiter.Trim().Length);
							}

							if (einzel_zeile.EndsWith(TextDelimiter))
							{
								einzel_zeile = einzel_zeile.Substring(0, einzel_zeile.Length - TextDelimiter.Trim().Length);
							}

							// Regex.Escape makes the separator match literally, even when it
							// contains characters that have a meaning in regular expressions.
							string[] daten = Regex.Split(einzel_zeile, Regex.Escape(delim));
                            // The line number is put in front of the split fields, so the array
                            // lines up with the job-number column plus the rule columns.
                            string[] nr = { zeile.ToString() };
                            string[] nrzeile = new string[daten.Length + 1];
                            nr.CopyTo(nrzeile, 0);
                            daten.CopyTo(nrzeile, 1);
                            try
                            {
                                // Only lines whose field count equals the number of rules are
                                // added. With three rules, a line that splits into two or four
                                // fields is skipped without notice.
                                if (nrzeile.Length == tb.Columns.Count)
                                    tb.Rows.Add(nrzeile);

                                
                            }
                            catch { }
                        }
                    }
                }
                else
                    MessageBox.Show(RoboSplitV2.Resources.sprache.DataFileDoesNotExist, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                    
            }
            catch (Exception)
            {
                // Read errors inside the try show a generic CSV read message, and the partly
                // filled table is still returned.
                MessageBox.Show(RoboSplitV2.Resources.sprache.CSVImportReadError, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return tb;
        }
    }
    /// <summary>
    /// Holds one field rule. ZeilenLaenge is the fixed width used when slicing, and IsDataLine
    /// decides whether the column is named with the data marker or the field label.
    /// </summary>
    public class DatenZurodnungsStruct
    {
        public int ZeilenNummer;
        public int ZeilenLaenge;
        public bool IsDataLine;
    }
}
