/*
 * Reads a range of documents from the device over Program.SendCommand and saves them as a binary
 * container, a CSV table or a text dump. On load it fills the encoding list, restores saved
 * settings and sends a one-byte request whose reply gives m_FNnumber and the default end number.
 * BtnOK_Click sends 'D', loops 'G' replies, then for each number sends 'E' and loops 'F' replies
 * into one shared buffer, packing each document into a byte array with a 4-byte header. ExportCRPT
 * writes those arrays as they are, while ExportTemplate parses them with FelixDataBlockToDict and
 * fills "[tag]" placeholders. SaveSettings runs on both OK and Cancel, and Load reads the same
 * settings back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
	public partial class Fm_GetFNRange : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Sixteen characters from bytes 11–26 of the load reply, or sixteen '0' characters when
	    /// the reply is short; used in every generated file name
	    /// Arc_{m_FNnumber}_{start}_{end}.{ext}.
	    /// </summary>
	    private string m_FNnumber;
        /// <summary>
        /// One metadata lookup, reused for every tag of every document that FelixDataBlockToDict
        /// parses.
        /// </summary>
        private readonly FFDTags m_tags = new FFDTags();

		public Fm_GetFNRange()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		private void BtnBrowse_Click(object sender, EventArgs e)
		{
            // The proposed name follows the selected format's extension, so CmbFormat item order
            // must match exts; txtSavePath changes only when the dialog returns OK.
            sfd.FileName = string.Format("Arc_{0}_{1}_{2}.{3}", m_FNnumber, txtStartNumber.Text, txtEndNumber.Text, exts[CmbFormat.SelectedIndex]);
			if (sfd.ShowDialog(this)!=DialogResult.OK) return;
			txtSavePath.Text = sfd.FileName;
		}
		private void TxtSavePath_TextChanged(object sender, EventArgs e)
		{
			SetOKEnabled();
		}
		/// <summary>
		/// Wired to TextChanged of both txtStartNumber and txtEndNumber.
		/// </summary>
		private void TxtStartNumber_TextChanged(object sender, EventArgs e)
		{
			SetOKEnabled();
            // Any change to either number rebuilds the file name and keeps the folder chosen
            // earlier, up to the last backslash, as BtnOK_Click does.
            int i = txtSavePath.Text.LastIndexOf('\\');
            // Example: path C:\out\old.crpt, range 1..250, CSV selected gives
            // C:\out\Arc_{m_FNnumber}_1_250.csv; a path with no backslash becomes the bare name.
            txtSavePath.Text = (i < 0 ? "" : txtSavePath.Text.Substring(0, i + 1)) + string.Format("Arc_{0}_{1}_{2}.{3}", m_FNnumber, txtStartNumber.Text, txtEndNumber.Text, exts[CmbFormat.SelectedIndex]);
		}
		void Number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and backspace (char code 8) reach the box, so signs and separators can't
			// be typed.
			if ((e.KeyChar != 8) && (!char.IsDigit(e.KeyChar)))
				e.Handled = true;
		}
		private void TxtStartNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Shared by both number boxes: focus stays until the text parses as uint, so empty
			// text or a value above uint.MaxValue is refused; btnCancel has CausesValidation off,
			// so it still works.
			e.Cancel = (!uint.TryParse(((TextBox)sender).Text, out _));
		}
		private void TxtSavePath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty path keeps focus in the box.
			e.Cancel = txtSavePath.TextLength == 0;
		}
		private void Fm_GetFNRange_Load(object sender, EventArgs e)
		{
            // Every encoding the runtime reports is wrapped in EncodingItem; because CmbEncoding
            // is Sorted, the saved encoding is searched for below rather than assumed at a fixed
            // index.
            EncodingInfo[] enc_arr = Encoding.GetEncodings();
            CmbEncoding.Items.Clear();
            foreach(EncodingInfo enc in enc_arr)
            {
                CmbEncoding.Items.Add(new EncodingItem(enc.GetEncoding()));
            }

            tslProgress.Text = "Ожидание";
            TxtPunkt.Text = Properties.Settings.Default.SubjectRF;
            TxtNumOfCitizens.Text = Properties.Settings.Default.NumOfCitizens.ToString();
            TxtLarekCount.Text = Properties.Settings.Default.NumOfPOS.ToString();
            CmbFieldDelimiter.Text = Properties.Settings.Default.FieldDelimiter;
            CmbFractionDelimiter.Text = Properties.Settings.Default.DecimalSeparator;
            CmbStringDelimiter.Text = Properties.Settings.Default.StringDelimiter;
            // The first entry is selected by default and replaced by the entry whose code page
            // equals the saved CSVEncoding; if none matches, the first stays.
            CmbEncoding.SelectedIndex = 0;
            for(int i = 0; i < CmbEncoding.Items.Count; i++)
            {
                if ((CmbEncoding.Items[i] as EncodingItem).InnerEncoding.CodePage == Properties.Settings.Default.CSVEncoding)
                {
                    CmbEncoding.SelectedIndex = i;
                    break;
                }
            }
            // Raises CmbFormat_SelectedIndexChanged, which fixes the extension and enables the CSV
            // group only for index 1.
            CmbFormat.SelectedIndex = Properties.Settings.Default.LastExportFormat;
            // определим номер ФН
            byte[] bytToSend = new byte[1];
            // The reply is read as text in bytes 11–26 and a little-endian 32-bit number in bytes
            // 27–30.
            bytToSend[0] = 0x30;
            try
            {
                Program.SendCommand((byte)Program.CommMode.NEED_RESPONSE,
                                Program.FN_COMMAND, 0, bytToSend, Properties.Settings.Default.Timeout, 0x10);
            }
            catch (EKKMException exc)
            {
                // Returning here skips SetOKEnabled, so OK keeps its designer state, disabled,
                // until an edit re-runs the check.
                tslProgress.Text = exc.Message;
                return;
            }
            if (Program.pr_Error) return;
            // 31 bytes are needed to reach bytes 27–30.
            if (Program.ReadData.Length >= 31)
            {
                m_FNnumber = "";
                for (int i = 11; i < 27; i++) m_FNnumber += Convert.ToChar(Program.ReadData[i]).ToString();
                txtStartNumber.Text = "1";
                // Example: bytes 27–30 = 0x10, 0x27, 0x00, 0x00 give 0x2710 = 10000, so the range
                // defaults to 1..10000; setting these texts raises TxtStartNumber_TextChanged,
                // which rebuilds the file name.
                txtEndNumber.Text = (Program.ReadData[27] |
                   ((uint)Program.ReadData[28] << 8) |
                   ((uint)Program.ReadData[29] << 16) |
                   ((uint)Program.ReadData[30] << 24)).ToString();
            }
            else
            {
                m_FNnumber = "0000000000000000";
                // The first reply byte, if present, is shown as an error code through
                // FNErrorString; an empty reply uses the unexpected-reply message.
                if (Program.ReadData.Length > 0)
                    tslProgress.Text = Program.FNErrorString(Program.ReadData[0]);
                else
                    tslProgress.Text = Program.FNErrorString((byte)Program.EMessages.MESSAGE_NEOJIDAEM_OTVETA);
                return;
            }
            SetOKEnabled();
        }
		private void SetOKEnabled()
		{
			// OK is enabled only when both numbers parse as int, the path is non-empty and start
			// <= stop; for example 5..3 disables it and 7..7 enables it.
			bool haveStart = false;
			int start, stop;
			if (int.TryParse(txtStartNumber.Text, out start) && 
							int.TryParse(txtEndNumber.Text, out stop) && 
							(txtSavePath.Text.Length > 0))
				haveStart = (start >= 0) && (stop >= 0) && (start <= stop);
			btnOK.Enabled = haveStart;
		}
		private void SetFieldsEnabled( bool bEnable )
		{
			// Locks or unlocks inputs while reading; the CSV parameter controls are not in this
			// list.
			btnBrowse.Enabled = btnOK.Enabled = btnCancel.Enabled = txtStartNumber.Enabled =
				txtEndNumber.Enabled = TxtPunkt.Enabled =
				TxtNumOfCitizens.Enabled = TxtLarekCount.Enabled =
				CmbFormat.Enabled = txtSavePath.Enabled = bEnable;
		}
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			// Current inputs are saved even when the dialog is cancelled.
			DialogResult = DialogResult.Cancel;
            SaveSettings();
            Close();
        }
        /// <summary>
        /// Order matches CmbFormat items: 0 CRPT, 1 CSV, 2 TXT.
        /// </summary>
        private static readonly string[] exts = new string[] { "crpt", "csv", "txt" };
        
        /// <summary>
        /// Layout: ASCII "CRPT", a little-endian 32-bit count n, n little-endian 32-bit offsets
        /// counted from the end of the header, then the documents back to back. Example: documents
        /// of 100 and 60 bytes give a 16-byte header, offsets 0 and 100, and a 176-byte file.
        /// </summary>
        private void ExportCRPT(List<byte[]> docs)
        {
            int n = docs.Count;
            byte[] head = new byte[8 + n * 4];
            
            using (FileStream fs = new FileStream(txtSavePath.Text, FileMode.Create))
            {
                using (BinaryWriter sw = new BinaryWriter(fs))
                {
                    head[0] = (byte)'C';
                    head[1] = (byte)'R';
                    head[2] = (byte)'P';
                    head[3] = (byte)'T';
                    head[4] = (byte)(n & 0xFF);
                    head[5] = (byte)((n >> 8) & 0xFF);
                    head[6] = (byte)((n >> 16) & 0xFF);
                    head[7] = (byte)((n >> 24) & 0xFF);
                    int i = 0;
                    int pos = 0;
                    for (; i < n; i++)
                    {
                        head[8 + i * 4 + 0] = (byte)(pos);
                        head[8 + i * 4 + 1] = (byte)(pos >> 8);
                        head[8 + i * 4 + 2] = (byte)(pos >> 16);
                        head[8 + i * 4 + 3] = (byte)(pos >> 24);
                        pos += docs[i].Length;
                    }
                    // n * 4 + 8 is the full length of head, so the whole header is written before
                    // any document.
                    sw.Write(head, 0, n * 4 + 8);
                    for (i = 0; i < n; i++)
                    {
                        sw.Write(docs[i], 0, docs[i].Length);
                    }
                }
                fs.Close();
            }
        }
        /// <summary>
        /// defValues starts with three entries from the form (9999, 9998, 9997) and each document's
        /// tags are written into the same dictionary, which is never cleared, so a tag absent from
        /// a later document keeps the value from an earlier one.
        /// </summary>
        private void ExportTemplate(List<byte[]> docs, Encoding TargetEncoding, string TxtBodyTemplate, string TxtHeaderTemplate = null, string SubjectRF = null, string NumOfCitizens = null, string LarekCount = null)
        {
            string sd = CmbStringDelimiter.Text;
            // A string delimiter inside a value is escaped by doubling it, e.g. with sd = " the
            // text ab"c becomes ab""c; among the three form values only SubjectRF is escaped.
            string sd2 = sd + sd;
            Dictionary<UInt16, string> defValues = new Dictionary<ushort, string>
            {
                { 9999, NumOfCitizens },
                { 9998, LarekCount },
                { 9997, sd.Length > 0 ? SubjectRF.Replace(sd, sd2) : SubjectRF }
            };
            using (FileStream fs = new FileStream(txtSavePath.Text, FileMode.Create))
            {
                using (StreamWriter sw = new StreamWriter(fs, TargetEncoding))
                {
                    for (int i = 0; i < docs.Count; i++)
                    {
                        foreach(KeyValuePair<UInt16, string> val in FelixDataBlockToDict(docs[i]))
                        {
                            // TrimEnd(null) strips trailing white space from every tag value.
                            defValues[val.Key] = (sd.Length > 0 ? val.Value.Replace(sd, sd2) : val.Value).TrimEnd(null);
                        }
                        // The header is written once, before the first body line, and its
                        // placeholders take the first document's values.
                        if ((i == 0) && (!string.IsNullOrEmpty(TxtHeaderTemplate)))
                        {
                            string out_val = TxtHeaderTemplate;
                            foreach (KeyValuePair<UInt16, string> def_val in defValues)
                            {
                                // Replace substitutes every "[tag]" occurrence; a placeholder
                                // whose tag is not in the dictionary stays in the output as
                                // literal text.
                                out_val = out_val.Replace(string.Format("[{0}]", def_val.Key), def_val.Value);
                            }
                            sw.WriteLine(out_val);
                        }
                        // A null body template (TXT format) dumps every key and value of the
                        // accumulated dictionary under a separator line numbered from 1.
                        if (TxtBodyTemplate == null)
                        {
                            sw.WriteLine(string.Format("--- Док {0} -----------------------------", i + 1));
                            foreach (KeyValuePair<UInt16, string> def_val in defValues)
                            {
                                sw.WriteLine(string.Format("{0} : {1}", def_val.Key, def_val.Value));
                            }
                        }
                        else
                        {
                            string out_val = TxtBodyTemplate;
                            foreach (KeyValuePair<UInt16, string> def_val in defValues)
                            {
                                out_val = out_val.Replace(string.Format("[{0}]", def_val.Key), def_val.Value);
                            }
                            sw.WriteLine(out_val);
                        }
                    }
                }
                fs.Close();
            }
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.SubjectRF = TxtPunkt.Text;
            // A box that is empty or holds no number keeps the saved value.
            if (UInt64.TryParse(TxtNumOfCitizens.Text, out ulong citizens)) Properties.Settings.Default.NumOfCitizens = citizens;
            if (UInt64.TryParse(TxtLarekCount.Text, out ulong pos)) Properties.Settings.Default.NumOfPOS = pos;
            Properties.Settings.Default.FieldDelimiter = CmbFieldDelimiter.Text;
            Properties.Settings.Default.DecimalSeparator = CmbFractionDelimiter.Text;
            Properties.Settings.Default.StringDelimiter = CmbStringDelimiter.Text;
            // The encoding is stored as its code page, which Load matches against CmbEncoding.
            Properties.Settings.Default.CSVEncoding = (CmbEncoding.Items[CmbEncoding.SelectedIndex] as EncodingItem).InnerEncoding.CodePage;
            // Load assigns this index straight back to CmbFormat.SelectedIndex.
            Properties.Settings.Default.LastExportFormat = CmbFormat.SelectedIndex;
            Properties.Settings.Default.Save();
        }
                
		private void BtnOK_Click(object sender, EventArgs e)
		{
            // Settings are saved first, so they persist even if the user refuses the overwrite or
            // reading fails.
            SaveSettings();

            int i = txtSavePath.Text.LastIndexOf('\\'); // формируем правильное имя файла
            txtSavePath.Text = (i < 0 ? "" : txtSavePath.Text.Substring(0, i + 1)) + string.Format("Arc_{0}_{1}_{2}.{3}", m_FNnumber, txtStartNumber.Text, txtEndNumber.Text, exts[CmbFormat.SelectedIndex]);
            if (File.Exists(txtSavePath.Text))
			{
				if (MessageBox.Show(this, "Файл " + txtSavePath.Text + " уже существует. Перезаписать?",
					"Файл уже существует", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
			}

            // One 8-byte array serves every request; 'G' and 'F' requests change only byte 0, so
            // bytes 1–4 carry whatever the previous command left there.
            byte[] bytToSend = new byte[8];
			byte[] buffer = new byte[256 * 1024]; // буфер для считывания пакетов - 256 Кбайт
			try
			{
				SetFieldsEnabled(false);
				tslProgress.Text = "Начало считывания...";
                bytToSend[0] = (byte)'D';

                bytToSend[1] = 0xFF;
                bytToSend[2] = 0xFF;
                bytToSend[3] = 0xFF;
                // Reading continues only if this request reports no pr_Error and returns at least
                // one byte.
                Program.SendCommand((byte)Program.CommMode.OPEN_PORT, Program.FN_COMMAND, 0, bytToSend, Properties.Settings.Default.Timeout,0);
				int k;
				if (!Program.pr_Error && (Program.ReadData.Length>=1))
				{
					k = 0;
					bool bFinished;
					// 'G' is repeated until a reply's first byte is nonzero; whole replies, first
					// byte included, are appended at k.
					do
					{
						bytToSend[0] = (byte)'G';
						Program.SendCommand((byte)Program.CommMode.NEED_RESPONSE, Program.FN_COMMAND, 0,
							bytToSend, Properties.Settings.Default.Timeout, 0);
						if (Program.pr_Error) break;
						Array.Copy(Program.ReadData, 0, buffer, k, Program.ReadData.Length);
						k += Program.ReadData.Length;
						bFinished = (Program.ReadData[0] != 0);
					}
					while (!bFinished); // читаем FRLP
				}
				else
				{
					throw new Exception(Program.FNErrorString(Program.ReadData[0]));
				}

				if (!int.TryParse(txtStartNumber.Text, out int start_num) || !int.TryParse(txtEndNumber.Text, out int end_num))
				{
					throw new Exception("Неверно введены начальный и конечный номера");
				}
				// The progress range equals the document numbers, so Value = i stays inside it.
				tsProgress.Minimum = start_num;
				tsProgress.Maximum = end_num;
				List<byte[]> allDocs = new List<byte[]>();
				// Reading stops early when an 'E' reply's first byte is nonzero; documents read so
				// far are still exported.
				for (i = start_num; i <= end_num; i++)
				{
					tslProgress.Text = string.Format("Считывание документа {0}", i);
					tsProgress.Value = i;
					bytToSend[0] = (byte)'E';
					// Example: i = 300 is sent as 0x2C, 0x01, 0x00, 0x00.
					bytToSend[1] = Convert.ToByte(i & 0xFF);
					bytToSend[2] = Convert.ToByte((i >> 8) & 0xFF);
					bytToSend[3] = Convert.ToByte((i >> 16) & 0xFF);
					bytToSend[4] = Convert.ToByte((i >> 24) & 0xFF);
					Program.SendCommand((byte)Program.CommMode.OPEN_PORT |
							(byte)Program.CommMode.NEED_RESPONSE, Program.FN_COMMAND, 0, bytToSend,
							Properties.Settings.Default.Timeout, 0);
					if (Program.pr_Error)
						throw new Exception("Ошибка считывания данных");
					if (Program.ReadData[0] != 0) break; // прочли все документы
					byte FD_tp = Program.ReadData[1];
					byte FD_fl = Program.ReadData[2];
					k = 0;
					bool bFinished;
					do
					{
						bytToSend[0] = (byte)'F';
						Program.SendCommand((byte)Program.CommMode.NEED_RESPONSE, Program.FN_COMMAND, 0, bytToSend,
							Properties.Settings.Default.Timeout, 0);
						if (Program.pr_Error) throw new Exception("Ошибка считывания документа");
						// Each 'F' reply's first byte is the end flag and is dropped; the rest is
						// appended at k, restarting from 0 for each document. DoEvents lets the
						// status text and progress bar repaint during the loop.
						Array.Copy(Program.ReadData, 1, buffer, k, Program.ReadData.Length - 1);
						k += Program.ReadData.Length - 1;
						Application.DoEvents();
						bFinished = (Program.ReadData[0] != 0);
					}
					while (!bFinished); // читаем FRLD
                    // Record layout: the two bytes saved from the 'E' reply, k as a 16-bit
                    // little-endian length, then k data bytes; e.g. k = 300 gives doc[2] = 0x2C,
                    // doc[3] = 0x01. FelixDataBlockToDict skips these 4 bytes by default.
                    byte[] doc = new byte[k + 4];
                    doc[0] = FD_tp;
                    doc[1] = FD_fl;
                    doc[2] = (byte)k;
                    doc[3] = (byte)((k >> 8) & 0xFF);
                    Array.Copy(buffer, 0, doc, 4, k);
                    allDocs.Add(doc);
				}
				tslProgress.Text = "Запись на диск...";
                switch (CmbFormat.SelectedIndex)
                {
                    case 0:
                        ExportCRPT(allDocs);
                        break;
                    case 1:
                        string fd = CmbFieldDelimiter.Text;
                        string sd = CmbStringDelimiter.Text;
                        // In the body template, text fields are wrapped in the string delimiter
                        // and numeric placeholders are left bare; [9997], [9998] and [9999] come
                        // from the form, the rest from document tags.
                        ExportTemplate(allDocs, (CmbEncoding.SelectedItem as EncodingItem).InnerEncoding, string.Join(fd, new string[] {
                            sd+"[1030]"+sd,
                            sd+"[9997]"+sd,
                            sd+"[1009]"+sd,
                            "[9999]",
                            sd+"[1048]"+sd,
                            "[1018]",
                            sd+"[1021]"+sd,
                            sd+"[1162]"+sd,
                            sd+"[1030]"+sd,
                            sd+"производитель"+sd,
                            "[9998]",
                            "[1079]",
                            "[1023]",
                            "[1105]"
                        }), string.Join(fd, new string[] {
                            "Товарная группа",
                            "Субъект РФ",
                            "Населённый пункт",
                            "Численность населённого пункта",
                            "Сеть",
                            "ИНН участника",
                            "Наименование участника",
                            "GTIN",
                            "Наименование товара",
                            "Производитель",
                            "Количество торговых точек",
                            "МРЦ",
                            "Розничные продажи",
                            "в пачках",
                            "в рублях"
                        }), TxtPunkt.Text, TxtNumOfCitizens.Text, TxtLarekCount.Text);
                        break;
                    case 2:
                        ExportTemplate(allDocs, (CmbEncoding.SelectedItem as EncodingItem).InnerEncoding, null, null, TxtPunkt.Text, TxtNumOfCitizens.Text, TxtLarekCount.Text);
                        break;
                }
                tslProgress.Text = "Операция завершена";
			}
			catch (Exception exc)
			{
				// Any exception, including a failed send, ends the operation with its message in
				// the status bar; no file is written unless the export step was reached.
				tslProgress.Text = exc.Message;
			}
			finally
			{
				SetFieldsEnabled(true);
                btnCancel.Text = "Закрыть";
			}
		}
        /// <summary>
        /// Parses entries of a 2-byte little-endian tag, a 2-byte little-endian length and the
        /// value, stopping at tag 0 or the end of the block. Known tags are formatted by their
        /// metadata; STLV values are parsed recursively from offset 0 and merged flat, so a
        /// repeated tag keeps its last value; unknown tags get a fixed text.
        /// </summary>
        private Dictionary<UInt16, string> FelixDataBlockToDict(byte[] blk, int start = 4)
        {
            Dictionary<UInt16, string> d = new Dictionary<ushort, string>();
            int i = start; // смещение на данные (у документа - после его заголовка, у STLV - с начала)
            while(i<blk.Length)
            {
                // Example: bytes 0x06, 0x04, 0x05, 0x00 give tag 1030 with a 5-byte value.
                UInt16 tag_num = (UInt16)(blk[i] + (blk[i + 1] << 8));
                UInt16 tag_len = (UInt16)(blk[i + 2] + (blk[i + 3] << 8));
                if (tag_num == 0) break;
                i += 4;
                FFDMetadata tag = m_tags.Tag(tag_num);
                if(tag != null)
                {
                    // The separator is set on the shared metadata object before each use, so
                    // number formatting follows the current combo text.
                    tag.DecimalSeparator = CmbFractionDelimiter.Text[0];                    
                    if (tag.DataType != ETagType.STLV)
                    {
                        d[tag_num] = tag.AsString(blk, i, tag_len);
                    }
                    else
                    {
                        byte[] nested_tlv = new byte[tag_len];
                        Array.Copy(blk, i, nested_tlv, 0, tag_len);
                        foreach (KeyValuePair<UInt16, string> nested_tag in FelixDataBlockToDict(nested_tlv, 0))
                        {
                            d[nested_tag.Key] = nested_tag.Value;
                        }
                    }
                }
                else
                {
                    d[tag_num] = "Неизвестный тег";
                }
                i += tag_len;
            }
            return d;
        }
        private void CmbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            var file_name = txtSavePath.Text;
            var extension_pointer = file_name.LastIndexOf('.');

            if (extension_pointer > 0)
            {
                // Only the text after the last dot is replaced, and only when that dot isn't the
                // first character; a path without a dot is left unchanged.
                txtSavePath.Text = file_name.Substring(0, extension_pointer) + "." + exts[CmbFormat.SelectedIndex];
            }
            // The CSV parameters apply only to index 1, so the group is disabled for the other
            // formats.
            GrpCSVParams.Enabled = CmbFormat.SelectedIndex == 1;
        }
    }
}
