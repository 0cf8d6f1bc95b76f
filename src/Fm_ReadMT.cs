/*
 * Windows Forms dialog with two tabs that exchange data with the device through
 * Program.SendCommand. The read tab checks the device state and mode, asks for a range of
 * documents, writes a 375-byte header and then each document's bytes to a file, and finally sends
 * a delete request for each document that was read in full. The write tab sends a chosen file to
 * the device in parts of at most MAX_PART_LEN bytes. Each command's result is taken from the
 * shared Program.pr_Error and Program.ReadData, so every check must follow its own SendCommand
 * call before the next call overwrites them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
	/// <summary>
	/// Форма для считывания и записи отчета о реализации и продажам маркированных товаров
	/// </summary>
	public class Fm_ReadMT : System.Windows.Forms.Form
	{
		/// <summary>
		/// Nothing in InitializeComponent assigns this field, which is why Dispose checks it for
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button BtnCancel;
		private System.Windows.Forms.TabControl tc;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button BtnBrowseSave;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TxtDestFile;
		private System.Windows.Forms.SaveFileDialog sfd;
		private System.Windows.Forms.Button BtnBrowseLoad;
		private System.Windows.Forms.TextBox TxtConfirmFile;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.Button BtnStartRead;
		private System.Windows.Forms.Button BtnStartWrite;
		private System.Windows.Forms.ProgressBar pb;
		private System.Windows.Forms.Label LblProgress;
		private System.Windows.Forms.TextBox TxtFNNum;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TxtRNM;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TxtProgramName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TxtFileName;
		private System.Windows.Forms.Label label3;
		
		/// <summary>
		/// Конструктор формы чтения и запсии отчетов о реализации маркированных товаров
		/// </summary>
		public Fm_ReadMT()
		{
			InitializeComponent();
		}



		/// <summary>
		/// The path is copied only when the dialog returns OK, and the TextChanged handler then
		/// decides whether reading may start.
		/// </summary>
		private void BtnBrowseSave_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.OK == sfd.ShowDialog(this))
			{
				TxtDestFile.Text = sfd.FileName;
			}
		}

		private void BtnBrowseLoad_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.OK == ofd.ShowDialog(this))
			{
				TxtConfirmFile.Text = ofd.FileName;
			}
		}

		/// <summary>
		/// Reading needs a destination plus both device numbers. Load fills the read-only number
		/// boxes before it sets TxtDestFile, so this handler sees them; if GetFNNumbers fails they
		/// stay empty and the button stays disabled.
		/// </summary>
		private void TxtDestFile_TextChanged(object sender, System.EventArgs e)
		{
			BtnStartRead.Enabled = TxtDestFile.Text.Length > 0 && TxtFNNum.Text.Length > 0 && TxtRNM.Text.Length > 0;
		}

		/// <summary>
		/// Обработчик нажатия кнопки "Старт" на вкладке записи квитанций
		/// </summary>
		private void BtnStartWrite_Click(object sender, System.EventArgs e)
		{
			// Five header bytes, command and two 16-bit fields, followed by up to MAX_PART_LEN
			// bytes of payload.
			byte[] data = new byte[5 + MAX_PART_LEN];

			try
			{
				byte[] receipts = File.ReadAllBytes(TxtConfirmFile.Text);

				pb.Value = 0;
				pb.Minimum = 0;
				// Ceiling division gives one step per part: a 130-byte file gives (130 + 63) / 64
				// = 3. An empty file gives 0, the loop never runs, and the label shows the done
				// text.
				pb.Maximum = (receipts.Length + MAX_PART_LEN - 1) / MAX_PART_LEN;
				pb.Step = 1;

				// Квитанции передаются в ФН частями не длиннее MAX_PART_LEN байт
				for (int offset = 0; offset < receipts.Length; offset += MAX_PART_LEN)
				{
					LblProgress.Text = String.Format("Запись квитанций: {0} из {1} байт", offset, receipts.Length);

					// The last part may be shorter: for 130 bytes the parts are at offsets 0, 64
					// and 128 with lengths 64, 64 and 2.
					int l = receipts.Length - offset < MAX_PART_LEN ? receipts.Length - offset : MAX_PART_LEN;

					data[0] = 0xd7;
					// The byte casts keep bits 0–7 and 8–15, so offset and length each go as two
					// little-endian bytes.
					data[1] = (byte)(offset & 0xFF);
					data[2] = (byte)((offset >> 8));
					data[3] = (byte)(l & 0xFF);
					data[4] = (byte)((l >> 8) & 0xFF);
					Array.Copy(receipts, offset, data, 5, l);

					Program.SendCommand((byte)(5 + l), Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 1);

					// A part succeeds only when there is no transport error and the first answer
					// byte is 0; otherwise sending stops, and the parts already sent are not
					// undone.
					if (Program.pr_Error || Program.ReadData[0] != 0)
					{
						LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
						return;
					}

					pb.PerformStep();
					// The loop runs on the UI thread, so DoEvents lets the progress bar and label
					// repaint between commands.
					Application.DoEvents();
				}

				LblProgress.Text = "Готово";
			}
			catch (Exception ex)
			{
				LblProgress.Text = ex.Message;
			}
		}

		private void TxtConfirmFile_TextChanged(object sender, System.EventArgs e)
		{
			BtnStartWrite.Enabled = TxtConfirmFile.Text.Length > 0;
		}

		/// <summary>
		/// Shared by the write loop and the read loop; a field initializer runs before the
		/// constructor, so the handlers always see 64.
		/// </summary>
		readonly int MAX_PART_LEN = 64;

		/// <summary>
		/// Обработчик нажатия кнопки "Считать"
		/// </summary>
		private void BtnStartRead_Click(object sender, System.EventArgs e)
		{
			// One buffer serves both as the command buffer and for building the file header, so
			// stale command bytes are cleared before the header is built.
			byte[] data = new byte[1024 * 64];

			bool crcWasOn = Program.pr_CRC;

			try
			{
				// Program.pr_CRC is forced on for the exchange, and the finally block restores the
				// previous value on every exit path, including a return or an exception.
				Program.pr_CRC = true;

				LblProgress.Text = "Поверка состояния ККМ...";
				pb.Value = 0;
				pb.Minimum = 0;
				pb.Maximum = 1;
				pb.Step = 1;

				// Запрос состояния ККМ
				data[0] = 0x32;

				// The state answer must come first: its byte 5 is passed as the parameter of the
				// next request.
				Program.SendCommand(1, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 5);

				if (Program.pr_Error)
				{
					LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
					return;
				}
				else if (Program.ReadData.Length < 6)
				{
					LblProgress.Text = String.Format("Неполный ответ от ККМ ({0} из 6 байт)", Program.ReadData.Length);
					return;
				}

				// Запрос регистрационных полей ККМ
				data[0] = 0x43;
				data[1] = Program.ReadData[5];
				Program.SendCommand(2, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 0);

				if (Program.pr_Error)
				{
					LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
					return;
				}
				// Byte 39 of the answer is the register's work mode, and bit 1 of it is the
				// autonomous mode. An answer without it means no registration to read it from.
				else if (Program.ReadData.Length < 40 || (Program.ReadData[39] & 2) == 0)
				{
					LblProgress.Text = "ККМ не находится в автономном режиме";
					return;
				}

				// Запрос диапазона номеров отчётов с момента активации ФН
				LblProgress.Text = "Запрос диапазона МТ...";
				data[0] = 0xd3;
				data[1] = 1;
				Program.SendCommand(2, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 0);
				if (Program.pr_Error)
				{
					LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
					return;
				}
				else if (Program.ReadData.Length < 13)
				{
					LblProgress.Text = String.Format("Неполный ответ от ККМ ({0} из 13 байт)", Program.ReadData.Length);
					return;
				}

				// Both values are little-endian. Bytes 10 00 00 00 give fd_no 16, and bytes 07 00
				// give cnt 7, so documents 16 to 22 are read.
				uint fd_no = (uint)Program.ReadData[3] | (uint)Program.ReadData[4] << 8 | (uint)Program.ReadData[5] << 16 | (uint)Program.ReadData[6] << 24;
				ushort cnt = (ushort)(Program.ReadData[7] | Program.ReadData[8] << 8);

				// One step for each document read and one for each delete request.
				pb.Maximum = cnt * 2;

				// Indexed by fd - fd_no; a size of 0 marks a document that must not be deleted.
				ushort[] sizes = new ushort[cnt];

				// FileMode.Create replaces any existing file of that name.
				using (FileStream fs = new FileStream(TxtDestFile.Text, FileMode.Create))
				using (BinaryWriter bw = new BinaryWriter(fs))
				{
					Program.CRC_BeginCalc(); // Начало подсчета CRC

					for (uint i = 0; i < data.Length; i++) data[i] = 0;

					// Header layout: bytes 0–65 title, 66–321 program name, 322–341 registration
					// number padded with '0', 342–357 device number padded with '0', 358 the value
					// 0x12, 359–362 first document number, 363–366 number after the last, 367–370
					// count, 371–374 CRC.
					Array.Copy(Encoding.UTF8.GetBytes(TxtFileName.Text + new String(' ', 66)), data, 66);
					for (uint i = 66; i < 322; i++) data[i] = 0x20;
					Array.Copy(Encoding.UTF8.GetBytes(TxtProgramName.Text + new String(' ', 256)), 0, data, 66, 256);
					Array.Copy(Encoding.ASCII.GetBytes(TxtRNM.Text + "00000000000000000000"), 0, data, 322, 20);
					Array.Copy(Encoding.ASCII.GetBytes(TxtFNNum.Text + "0000000000000000"), 0, data, 342, 16);
					data[358] = 0x12;
					data[359] = (byte)(fd_no);
					data[360] = (byte)(fd_no >> 8);
					data[361] = (byte)(fd_no >> 16);
					data[362] = (byte)(fd_no >> 24);
					// The end number is exclusive: with fd_no 16 and cnt 7 these bytes hold 23.
					data[363] = (byte)(fd_no + cnt);
					data[364] = (byte)((fd_no + cnt) >> 8);
					data[365] = (byte)((fd_no + cnt) >> 16);
					data[366] = (byte)((fd_no + cnt) >> 24);
					// cnt is a ushort, so bytes 369 and 370 are always 0.
					data[367] = (byte)(cnt);
					data[368] = (byte)(cnt >> 8);
					data[369] = (byte)(cnt >> 16);
					data[370] = (byte)(cnt >> 24);

					// This CRC covers the header only, and is overwritten at offset 371 once all
					// documents are written.
					byte[] crc = Program.Calculate(data, 371);

					Array.Copy(crc, 0, data, 371, 4);

					bw.Write(data, 0, 371 + 4);

					uint fin_fd = fd_no + cnt;

					for (uint fd = fd_no; fd < fin_fd; fd++)
					{
						LblProgress.Text = String.Format("Выгрузка документа {0} из {1}", fd - fd_no + 1, cnt);
						
						data[0] = 0xd4;
						// The second byte is 0 for the first document of the range and 1 for every
						// later one.
						data[1] = (byte)(fd == fd_no ? 0 : 1);

						Program.SendCommand(2, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 1);

						// A break here ends the document loop, yet the file is still finished with
						// its CRC and the deletion pass still runs for documents already read.
						if (Program.pr_Error)
						{
							LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
							break;
						}
						else if (Program.ReadData[0] == 0x08)
						{
							// Нет указанного документа. Пропуск оставшихся.
							break;
						}
						else if (Program.ReadData.Length < 7)
						{
							LblProgress.Text = String.Format("Неполный ответ от ККМ ({0} из 7 байт)", Program.ReadData.Length);
							break;
						}

						// Answer bytes 1–2 give the document length that the part loop reads down
						// to zero.
						int len = (ushort)(Program.ReadData[1] | Program.ReadData[2] << 8);

						int offset = 0;

						while (len > 0)
						{
							int l = len < MAX_PART_LEN ? len : MAX_PART_LEN;

							data[0] = 0xd5;
							data[1] = (byte)(offset & 0xFF);
							data[2] = (byte)((offset >> 8));
							data[3] = (byte)(l & 0xFF);
							data[4] = (byte)((l >> 8) & 0xFF);

							// Each request asks for l bytes at offset, and the same l is passed as
							// the expected answer length.
							Program.SendCommand(5, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, (uint)l);

							if (Program.pr_Error)
							{
								LblProgress.Text = Program.FNErrorString(Program.ReadData[0]);
								break;
							}
							else if (Program.ReadData.Length < Math.Min(l, 7))
							{
								// Only the last part of a document may be shorter than 7 bytes,
								// and then no shorter than requested.
								LblProgress.Text = String.Format("Неполный ответ от ККМ ({0} из {1} байт)", Program.ReadData.Length, Math.Min(l, 7));
								break;
							}
							else
							{
								if (offset == 0 && Program.ReadData.Length > 4)
								{
									// The size field of the first part is kept for the delete
									// request that follows later.
									sizes[fd - fd_no] = (ushort)(Program.ReadData[3] | Program.ReadData[4] << 8);
								}

								// Offset and remaining length move by the bytes actually received,
								// so a short answer is continued from where it ended: 150 bytes
								// come as 64, 64 and 22.
								offset += Program.ReadData.Length;
								len -= Program.ReadData.Length;

								bw.Write(Program.ReadData, 0, Program.ReadData.Length);
							}
						}

						// A notice not read in full keeps size 0 and is not deleted below.
						if (len > 0) sizes[fd - fd_no] = 0;

						pb.PerformStep();
						Application.DoEvents();
					}

					crc = Program.CRC_Final();

					// The final CRC replaces the header-only value written earlier at offset 371.
					bw.Seek(371, SeekOrigin.Begin);
					bw.Write(crc, 0, 4);
					bw.Close();

					LblProgress.Text = "Удаление уведомлений...";

					// Notices are deleted only after the file is closed with its final CRC, so
					// storage is cleared only once the data is on disk. Notices that were not read
					// in full, when reading stopped early, have size 0 and stay in the storage.
					for (uint fd = fd_no; fd < fin_fd; fd++)
					{
						if (sizes[fd - fd_no] == 0) continue;
						// Delete request: 0xd6, 1, document number as four little-endian bytes,
						// and stored size as two, eight bytes in all.
						data[0] = 0xd6;
						data[1] = 1;
						data[2] = (byte)(fd & 0xFF);
						data[3] = (byte)((fd >> 8) & 0xFF);
						data[4] = (byte)((fd >> 16) & 0xFF);
						data[5] = (byte)((fd >> 24) & 0xFF);
						data[6] = (byte)(sizes[fd - fd_no] & 0xFF);
						data[7] = (byte)((sizes[fd - fd_no] >> 8) & 0xFF);

						Program.SendCommand(8, Program.FN_COMMAND, 0, data, Properties.Settings.Default.Timeout, 0);

						// An empty answer counts as success. A nonzero code throws, the outer
						// catch shows the message, and later documents are not deleted.
						if (Program.ReadData.Length != 0 && Program.ReadData[0] != 0)
						{
							throw new EKKMException(Program.FNErrorString(Program.ReadData[0]));
						}
						
						pb.PerformStep();
						Application.DoEvents();
					}

					LblProgress.Text = "Готово";
				}
			}
			catch(Exception ex)
			{
				LblProgress.Text = ex.Message;
				return;
			}
			finally
			{
				// Restored on every exit, whether by return, break or exception.
				Program.pr_CRC = crcWasOn;
			}
		}

		private void Fm_ReadMT_Load(object sender, System.EventArgs e)
		{
			// The default program name is the assembly's full name; the text box allows 256
			// characters, matching the header field.
			TxtProgramName.Text = Assembly.GetExecutingAssembly().FullName;

			string FSSerial;
			string RegNum;
			uint DocNum;

			// On failure the number boxes keep their previous text.
			if (Program.GetFNNumbers(out FSSerial, out RegNum, out DocNum))
			{
				TxtFNNum.Text = FSSerial;
				TxtRNM.Text = RegNum;
			}
			TxtDestFile.Text = Properties.Settings.Default.LastMTReportName;
		}

		private void Fm_ReadMT_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saved into the setting that Load reads back the next time the form opens.
			Properties.Settings.Default.LastMTReportName = TxtDestFile.Text;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Освобождение всех используемых ресурсов.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The Start buttons begin disabled and are enabled only by the TextChanged handlers.
        /// BtnCancel, being both the CancelButton and a Cancel result, closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
			this.BtnCancel = new System.Windows.Forms.Button();
			this.tc = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.TxtFNNum = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TxtRNM = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TxtProgramName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TxtFileName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.BtnStartRead = new System.Windows.Forms.Button();
			this.BtnBrowseSave = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.TxtDestFile = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.BtnStartWrite = new System.Windows.Forms.Button();
			this.BtnBrowseLoad = new System.Windows.Forms.Button();
			this.TxtConfirmFile = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.pb = new System.Windows.Forms.ProgressBar();
			this.LblProgress = new System.Windows.Forms.Label();
			this.tc.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnCancel
			// 
			this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(343, 306);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(75, 23);
			this.BtnCancel.TabIndex = 2;
			this.BtnCancel.Text = "Закрыть";
			this.BtnCancel.UseVisualStyleBackColor = true;
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tc.Controls.Add(this.tabPage1);
			this.tc.Controls.Add(this.tabPage2);
			this.tc.Location = new System.Drawing.Point(1, 1);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(427, 256);
			this.tc.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.TxtFNNum);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.TxtRNM);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.TxtProgramName);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.TxtFileName);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.BtnStartRead);
			this.tabPage1.Controls.Add(this.BtnBrowseSave);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.TxtDestFile);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(419, 230);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Считывание ФД";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// TxtFNNum
			// 
			this.TxtFNNum.Location = new System.Drawing.Point(184, 167);
			this.TxtFNNum.Name = "TxtFNNum";
			this.TxtFNNum.ReadOnly = true;
			this.TxtFNNum.Size = new System.Drawing.Size(154, 20);
			this.TxtFNNum.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(181, 151);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(63, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Номер ФН";
			// 
			// TxtRNM
			// 
			this.TxtRNM.Location = new System.Drawing.Point(7, 167);
			this.TxtRNM.Name = "TxtRNM";
			this.TxtRNM.ReadOnly = true;
			this.TxtRNM.Size = new System.Drawing.Size(154, 20);
			this.TxtRNM.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 151);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(157, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Регистрационный номер ККТ";
			// 
			// TxtProgramName
			// 
			this.TxtProgramName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtProgramName.Location = new System.Drawing.Point(7, 119);
			this.TxtProgramName.MaxLength = 256;
			this.TxtProgramName.Name = "TxtProgramName";
			this.TxtProgramName.Size = new System.Drawing.Size(406, 20);
			this.TxtProgramName.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(117, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Программа выгрузки";
			// 
			// TxtFileName
			// 
			this.TxtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtFileName.Location = new System.Drawing.Point(7, 80);
			this.TxtFileName.MaxLength = 66;
			this.TxtFileName.Name = "TxtFileName";
			this.TxtFileName.Size = new System.Drawing.Size(406, 20);
			this.TxtFileName.TabIndex = 5;
			this.TxtFileName.Text = "Отчет о реализации маркированного товара";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(169, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Наименование файла выгрузки";
			// 
			// BtnStartRead
			// 
			this.BtnStartRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnStartRead.Enabled = false;
			this.BtnStartRead.Location = new System.Drawing.Point(338, 201);
			this.BtnStartRead.Name = "BtnStartRead";
			this.BtnStartRead.Size = new System.Drawing.Size(75, 23);
			this.BtnStartRead.TabIndex = 3;
			this.BtnStartRead.Text = "Старт";
			this.BtnStartRead.UseVisualStyleBackColor = true;
			this.BtnStartRead.Click += new System.EventHandler(this.BtnStartRead_Click);
			// 
			// BtnBrowseSave
			// 
			this.BtnBrowseSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnBrowseSave.Location = new System.Drawing.Point(387, 28);
			this.BtnBrowseSave.Name = "BtnBrowseSave";
			this.BtnBrowseSave.Size = new System.Drawing.Size(26, 22);
			this.BtnBrowseSave.TabIndex = 2;
			this.BtnBrowseSave.Text = "...";
			this.BtnBrowseSave.UseVisualStyleBackColor = true;
			this.BtnBrowseSave.Click += new System.EventHandler(this.BtnBrowseSave_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Имя файла назначения";
			// 
			// TxtDestFile
			// 
			this.TxtDestFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtDestFile.Location = new System.Drawing.Point(7, 29);
			this.TxtDestFile.Name = "TxtDestFile";
			this.TxtDestFile.Size = new System.Drawing.Size(380, 20);
			this.TxtDestFile.TabIndex = 0;
			this.TxtDestFile.TextChanged += new System.EventHandler(this.TxtDestFile_TextChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.BtnStartWrite);
			this.tabPage2.Controls.Add(this.BtnBrowseLoad);
			this.tabPage2.Controls.Add(this.TxtConfirmFile);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(419, 230);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Запись квитанций";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// BtnStartWrite
			// 
			this.BtnStartWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnStartWrite.Enabled = false;
			this.BtnStartWrite.Location = new System.Drawing.Point(263, 201);
			this.BtnStartWrite.Name = "BtnStartWrite";
			this.BtnStartWrite.Size = new System.Drawing.Size(75, 23);
			this.BtnStartWrite.TabIndex = 3;
			this.BtnStartWrite.Text = "Старт";
			this.BtnStartWrite.UseVisualStyleBackColor = true;
			this.BtnStartWrite.Click += new System.EventHandler(this.BtnStartWrite_Click);
			// 
			// BtnBrowseLoad
			// 
			this.BtnBrowseLoad.Location = new System.Drawing.Point(348, 28);
			this.BtnBrowseLoad.Name = "BtnBrowseLoad";
			this.BtnBrowseLoad.Size = new System.Drawing.Size(26, 22);
			this.BtnBrowseLoad.TabIndex = 2;
			this.BtnBrowseLoad.Text = "...";
			this.BtnBrowseLoad.UseVisualStyleBackColor = true;
			this.BtnBrowseLoad.Click += new System.EventHandler(this.BtnBrowseLoad_Click);
			// 
			// TxtConfirmFile
			// 
			this.TxtConfirmFile.Location = new System.Drawing.Point(7, 29);
			this.TxtConfirmFile.Name = "TxtConfirmFile";
			this.TxtConfirmFile.Size = new System.Drawing.Size(341, 20);
			this.TxtConfirmFile.TabIndex = 1;
			this.TxtConfirmFile.TextChanged += new System.EventHandler(this.TxtConfirmFile_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(196, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Имя файла, содержащего квитанции";
			// 
			// sfd
			// 
			this.sfd.Filter = "Все файлы (*.*)|*.*";
			this.sfd.Title = "Сохранение отчёта о продажах МТ";
			// 
			// ofd
			// 
			this.ofd.Filter = "Все файлы (*.*)|*.*";
			this.ofd.Title = "Открытие файла с квитанциями";
			// 
			// pb
			// 
			this.pb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pb.Location = new System.Drawing.Point(5, 264);
			this.pb.Name = "pb";
			this.pb.Size = new System.Drawing.Size(419, 17);
			this.pb.TabIndex = 3;
			// 
			// LblProgress
			// 
			this.LblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LblProgress.Location = new System.Drawing.Point(2, 285);
			this.LblProgress.Name = "LblProgress";
			this.LblProgress.Size = new System.Drawing.Size(422, 17);
			this.LblProgress.TabIndex = 4;
			// 
			// Fm_ReadMT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new System.Drawing.Size(430, 341);
			this.Controls.Add(this.LblProgress);
			this.Controls.Add(this.pb);
			this.Controls.Add(this.tc);
			this.Controls.Add(this.BtnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fm_ReadMT";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Отчет о продажах маркированного товара";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fm_ReadMT_FormClosing);
			this.Load += new System.EventHandler(this.Fm_ReadMT_Load);
			this.tc.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
