/*
 * Lets the user tick reregistration reasons and stores them as a 32-bit mask split across the four
 * shared Program.PP_BYTE_RESULT bytes, where each dictionary key is a bit position. On load the
 * bytes are joined into a mask and every dictionary entry becomes a grid row, checked when its bit
 * is set. Apply rebuilds the mask from the checked rows and writes it back byte by byte. Closing
 * without Apply leaves the shared bytes unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
  /// <summary>
  ///   Форма:  Укажите причины перерегистрации
  ///   Контролы: - Закрыть
  ///             - Применить
  /// </summary>
  public partial class Fm_ReregReasons : Form
  {
    /// <summary>
    ///   Словарь причин перерегистрации и их описаний
    /// </summary>
    readonly SortedDictionary<byte, string> m_reasons = 
      new SortedDictionary<byte, string>
      {
        {0,  "Замена фискального накопителя"},
        {1,  "Замена оператора фискальных данных"},
        {2,  "Изменение наименования пользователя контрольно-кассовой техники"},
        {3,  "Изменение адреса и (или) места установки (применения) контрольно-кассовой техники"},
        {4,  "Перевод ККТ из автономного режима в режим передачи данных"},
        {5,  "Перевод ККТ из режима передачи данных в автономный режим"},
        {6,  "Изменение версии модели ККТ"},
        {7,  "Изменение перечня систем налогообложения, применяемых при осуществлении расчетов"},
        {8,  "Изменение номера автоматического устройства для расчетов, в составе которого применяется ККТ"},
        {9,  "Перевод ККТ из автоматического режима в неавтоматический режим (осуществление расчетов кассиром)"},
        {10, "Перевод ККТ из неавтоматического режима (осуществление расчетов кассиром) в автоматический режим"},
        {11, "Перевод ККТ из режима, не позволяющего формировать БСО, в режим, позволяющий формировать БСО"},
        {12, "Перевод ККТ из режима, позволяющего формировать БСО, в режим, не позволяющий формировать БСО"},
        {13, "Перевод ККТ из режима расчетов в сети Интернет (позволяющего не печатать кассовый чек и БСО) в режим, позволяющий печатать кассовый чек и БСО"},
        {14, "Перевод ККТ из режима, позволяющего печатать кассовый чек и БСО, в режим расчетов в сети Интернет (позволяющего не печатать кассовый чек и БСО)"},
        {17, "Перевод ККТ из режима, позволяющего применять ККТ при приеме ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению азартных игр, в режим, не позволяющий применять ККТ при приеме ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению азартных игр"},
        {18, "Перевод ККТ из режима, не позволяющего применять ККТ при приеме ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению азартных игр, в режим, позволяющий применять ККТ при приеме ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению азартных игр"},
        {19, "Перевод ККТ из режима, позволяющего применять ККТ при приеме денежных средств при реализации лотерейных билетов, электронных лотерейных билетов, приеме лотерейных ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению лотерей, в режим, не позволяющий применять ККТ при приеме денежных средств при реализации лотерейных билетов, электронных лотерейных билетов, приеме лотерейных ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению лотерей"},
        {20, "Перевод ККТ из режима, не позволяющего применять ККТ при приеме денежных средств при реализации лотерейных билетов, электронных лотерейных билетов, приеме лотерейных ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению лотерей, в режим, позволяющий применять ККТ при приеме денежных средств при реализации лотерейных билетов, электронных лотерейных билетов, приеме лотерейных ставок и выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению лотерей"},
        {21, "Изменение версии ФФД"},
        {31, "Иные причины"},
      };

    public Fm_ReregReasons()
    {
      // This creates the grid and buttons and wires the Load, Click and MouseDown handlers below,
      // so without it none of them run.
      InitializeComponent();
    }

    void Fm_ReregReasons_Load(object sender, EventArgs e)
    {
      // RESULT1 is the low byte and RESULT4 the high byte. For example, bytes 9, 0, 0, 0 give mask
      // 9, so reasons 0 and 3 start checked.
      uint reasons = (uint)(Program.PP_BYTE_RESULT1 | Program.PP_BYTE_RESULT2 << 8 | Program.PP_BYTE_RESULT3 << 16 | Program.PP_BYTE_RESULT4 << 24);

      int row = 0;
      dg.Rows.Clear();
      // One empty row is added per entry up front and then filled by index. Rows therefore follow
      // the ascending key order of the sorted dictionary.
      dg.Rows.Add(m_reasons.Count);

      foreach (byte key in m_reasons.Keys)
      {
        // The cell stores 0 or 1 rather than a bool, and Apply reads it back through
        // Convert.ToBoolean. Set bits with no dictionary key, such as 15 or 22, get no row.
        dg.Rows[row].Cells[0].Value = ((reasons & 1 << key) == 0) ? 0 : 1;
        // The key is kept as text; Apply parses it back with Convert.ToByte to recover the bit
        // position.
        dg.Rows[row].Cells[1].Value = key.ToString();
        dg.Rows[row].Cells[2].Value = m_reasons[key];
        row++;
      }
    }

    void Bt_Close_Click(object sender, EventArgs e)
    {
      // Escape also reaches this handler, because the designer makes this button the form's
      // CancelButton.
      Close();
    }

    void Bt_Apply_Click(object sender, EventArgs e)
    {
      // The mask is built only from checked rows, so bits that have no row are cleared when it is
      // written back.
      uint reasons = 0;

      for (int i = 0; i < dg.Rows.Count; i++)
      {
        if (Convert.ToBoolean(dg.Rows[i].Cells[0].Value))
        {
          int value = Convert.ToByte(dg.Rows[i].Cells[1].Value);
          // For example, rows 0 and 3 checked give 1 | 8 = 9.
          reasons |= (uint)(1 << value);
        }
      }

      // When nothing is checked, the shared bytes are not touched and the form stays open.
      if (reasons == 0)
      {
        MessageBox.Show(this, "Не указано ни одной причины перерегистрации", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // The mask is split low byte first, mirroring the join on load; a mask of 9 gives 9, 0, 0,
      // 0.
      Program.PP_BYTE_RESULT1 = (byte)(reasons & 0xFF);
      Program.PP_BYTE_RESULT2 = (byte)(reasons >> 8 & 0xFF);
      Program.PP_BYTE_RESULT3 = (byte)(reasons >> 16 & 0xFF);
      Program.PP_BYTE_RESULT4 = (byte)(reasons >> 24 & 0xFF);
      // The form stays open after success, and a later Close does not undo the written bytes.
      MessageBox.Show(this, "Выполнено.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    void Fm_ReregReasons_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Only a left-button press gets here. Capture is released first, then the message is sent
        // to the form's own window handle.
        NativeMethods.ReleaseCapture();
        NativeMethods.SendMessage(Handle, 0xA1, (IntPtr)2, (IntPtr)0);
      }
    }
  }
}
