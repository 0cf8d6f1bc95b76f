/*
 * Holds fixed reference lists (payment methods, units of measure, and the CalcItem list) and
 * builds them into in-memory DataTables. CreatePreparedKCDataset puts those tables into one
 * DataSet alongside a "Programm" table of price codes and links its method, item and measure
 * columns to the lookup ordinals through relations. LoadFromArrayList fills "Programm" from rows
 * read out of a file, matching file columns to table columns by header name. It relies on the
 * relations to reject unknown lookup codes and on the primary key to reject repeated row numbers.
 * Two independent shared instances, Default and Loaded, each own a separate DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// классы для справочника предметов, способов и мер расчета
    /// </summary>

    public abstract class CalcBase
    {
        /// <summary>
        /// Внутренний код
        /// </summary>
        public int Ordinal;
        /// <summary>
        /// Наименование на русском языке
        /// </summary>
        public string Description;

        /// <summary>
        /// Length and Item are instance methods, so CreateDataTable can walk a subclass's static
        /// table through any throwaway instance, such as one made with the parameterless
        /// constructor.
        /// </summary>
        public abstract int Length();
        /// <summary>
        /// Valid indexes run from 0 to Length()-1; any other index throws IndexOutOfRangeException
        /// from the backing array.
        /// </summary>
        public abstract CalcBase Item(int index);
        public CalcBase() { }
        public CalcBase(int pOrdinal, string pDescription)
        {
            Ordinal = pOrdinal;
            Description = pDescription;
        }

        public override string ToString()
        {
            return Description;
        }

    }
    /// <summary>
    /// Класс отношения "Способ расчета"
    /// </summary>
    public class CalcMethod : CalcBase
    {
        /// <summary>
        /// Each entry's Ordinal equals its array position, so StaticItem(4) and Item(4) both return
        /// "Полный расчёт". The ordinals also become the primary-key values of the "calcmethods"
        /// table.
        /// </summary>
        private static readonly CalcMethod[] CalcMethods = new CalcMethod[] {
                            new CalcMethod(0, "нет"),
                            new CalcMethod(1, "Предоплата 100%"),
                            new CalcMethod(2, "Предоплата"),
                            new CalcMethod(3, "Аванс"),
                            new CalcMethod(4, "Полный расчёт"),
                            new CalcMethod(5, "Част.расч. и кредит"),
                            new CalcMethod(6, "Передача в кредит"),
                            new CalcMethod(7, "Оплата кредита")
        };
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CalcMethod() : base() { }
        /// <summary>
        /// Конструктор класса с параметрами
        /// </summary>
        /// <param name="pOrdinal">Внутренний код</param>
        /// <param name="pDescription">Наименование</param>
        public CalcMethod(int pOrdinal, string pDescription) : base(pOrdinal, pDescription) { }
        /// <summary>
        /// Возвращает кол-во элементов
        /// </summary>
        /// <returns>Кол-во</returns>
        public override int Length()
        {
            return CalcMethods.Length;
        }
        /// <summary>
        /// Возвращает элемент по номеру из образца
        /// </summary>
        /// <param name="index">Номер</param>
        /// <returns>Элемент</returns>
        public override CalcBase Item(int index)
        {
            return CalcMethods[index];
        }
        /// <summary>
        /// Возвращает элемент по номеру из образца
        /// </summary>
        /// <param name="index">Номер</param>
        /// <returns>Элемент</returns>
        public static CalcBase StaticItem(int index)
        {
            // Reads the static table without an instance; it throws for an index outside 0..7.
            return CalcMethods[index];
        }
    }
    /// <summary>
    /// Класс отношения "Мера количества"
    /// </summary>
    public class CalcMeasure : CalcBase
    {
        /// <summary>
        /// Set only by the three-argument constructor; instances from the parameterless constructor
        /// have a null Note.
        /// </summary>
        private readonly string m_note;
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CalcMeasure() : base() { }
        /// <summary>
        /// Конструктор класса 
        /// </summary>
        /// <param name="pOrdinal">Внутренний код</param>
        /// <param name="pDescription">Наименование</param>
        /// <param name="pNote">Описание</param>
        public CalcMeasure(int pOrdinal, string pDescription, string pNote) : base(pOrdinal, pDescription) { m_note = pNote; }
        /// <summary>
        /// Описание
        /// </summary>
        public string Note { get { return m_note; } }
        /// <summary>
        /// Ordinals 0 to 23 match the array positions, giving 24 entries. Only Ordinal and
        /// Description go into the "calcmeasures" DataTable, and the note is not carried over.
        /// </summary>
        private static readonly CalcMeasure[] CalcMeasures = new CalcMeasure[] {
                            new CalcMeasure(0, "шт.", "Применяется для предметов расчета, которые могут быть реализованы поштучно или единицами"),
                            new CalcMeasure(1, "г", "Грамм"),
                            new CalcMeasure(2, "кг", "Килограмм"),
                            new CalcMeasure(3, "т", "Тонна"),
                            new CalcMeasure(4, "см", "Сантиметр"),
                            new CalcMeasure(5, "дм", "Дециметр"),
                            new CalcMeasure(6, "м", "Метр"),
                            new CalcMeasure(7, "кв. см", "Квадратный сантиметр"),
                            new CalcMeasure(8, "кв. дм", "Квадратный дециметр"),
                            new CalcMeasure(9, "кв. м", "Квадратный метр"),
                            new CalcMeasure(10, "мл", "Миллилитр"),
                            new CalcMeasure(11, "л", "Литр"),
                            new CalcMeasure(12, "куб. м", "Кубический метр"),
                            new CalcMeasure(13, "кВт∙ч", "Киловатт час"),
                            new CalcMeasure(14, "Гкал", "Гигакалория"),
                            new CalcMeasure(15, "сутки", "Сутки (день)"),
                            new CalcMeasure(16, "час", "Час"),
                            new CalcMeasure(17, "мин", "Минута"),
                            new CalcMeasure(18, "с", "Секунда"),
                            new CalcMeasure(19, "Кбайт", "Килобайт"),
                            new CalcMeasure(20, "Мбайт", "Мегабайт"),
                            new CalcMeasure(21, "Гбайт", "Гигабайт"),
                            new CalcMeasure(22, "Тбайт", "Терабайт"),
                            new CalcMeasure(23, "-", "Применяется при использовании иных единиц измерения, не поименованных в п.п. 1-23")};
        public override int Length()
        {
            return CalcMeasures.Length;
        }
        public override CalcBase Item(int index)
        {
            return CalcMeasures[index];
        }
        /// <summary>
        /// Возвращает элемент по номеру из образца
        /// </summary>
        /// <param name="index">Номер</param>
        /// <returns>Элемент</returns>
        public static CalcBase StaticItem(int index)
        {
            return CalcMeasures[index];
        }
    }
    /// <summary>
    /// Класс работы с таблицами в локальной памяти
    /// </summary>
    public class ConstantTables : IDisposable
    {

        /// <summary>
        /// Each lookup table is created once on first request and then reused. The same objects end
        /// up inside m_ds, and Dispose releases them.
        /// </summary>
        private DataTable m_CalcItemsTable;
        private DataTable m_CalcMethodsTable;
        private DataTable m_CalcMeasuresTable;
        /// <summary>
        /// Created inside CreatePreparedKCDataset; it is the same object as Tables["Programm"] of
        /// m_ds.
        /// </summary>
        private DataTable m_KCTable;
        private DataSet m_ds;

        /// <summary>
        /// Builds a two-column table keyed on Ordinal. A repeated ordinal in the source list would
        /// make Rows.Add throw ConstraintException.
        /// </summary>
        private DataTable CreateDataTable(string title, CalcBase cb)
        {
            var dt = new DataTable(title);
            dt.Columns.Add(new DataColumn("Ordinal", typeof(int)));
            dt.Columns.Add(new DataColumn("Description", typeof(string)));
            dt.PrimaryKey = new DataColumn[] { dt.Columns["Ordinal"] };
            // Calls Length() and Item(i) on the passed instance, which read that subclass's static
            // array; the instance's own fields play no part.
            for (int i = 0; i < cb.Length(); i++)
                dt.Rows.Add(cb.Item(i).Ordinal, cb.Item(i).Description);
            return dt;
        }
        private DataTable CalcItemsDataTable()
        {
            if (m_CalcItemsTable == null)
                m_CalcItemsTable = CreateDataTable("calcitems", new CalcItem());
            return m_CalcItemsTable;
        }
        private DataTable CalcMethodsDataTable()
        {
            if (m_CalcMethodsTable == null)
                m_CalcMethodsTable = CreateDataTable("calcmethods", new CalcMethod());
            return m_CalcMethodsTable;
        }
        private DataTable CalcMeasuresDataTable()
        {
            if (m_CalcMeasuresTable == null)
                m_CalcMeasuresTable = CreateDataTable("calcmeasures", new CalcMeasure());
            return m_CalcMeasuresTable;
        }
        /// <summary>
        /// Создание образца таблицы для справочника кодов цен
        /// </summary>
        /// <returns>Таблица-образец для справочника кодов цен</returns>
        public DataSet CreatePreparedKCDataset()
        {
            // The DataSet is built only on the first call; later calls return the same object with
            // whatever rows were loaded into it since.
            if (m_ds == null)
            {
                m_ds = new DataSet();
                // add constant tables for Prepared KC
                m_ds.Tables.Add(CalcItemsDataTable());
                // The three lookup tables must be added before the relations below, because the
                // relations look them up by name inside m_ds.
                m_ds.Tables.Add(CalcMethodsDataTable());
                m_ds.Tables.Add(CalcMeasuresDataTable());

                // Column order matters: LoadFromArrayList writes positions 0 and 6 to 8 directly.
                // Position 0 is "№"; positions 6, 7 and 8 are "Способ расчета", "Предмет расчета"
                // and "Мера кол-ва".
                m_KCTable = new DataTable("Programm");
                m_KCTable.Columns.Add(new DataColumn("№", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Код цены", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Штрих-код", typeof(string)));
                m_KCTable.Columns.Add(new DataColumn("Наименование", typeof(string)));
                m_KCTable.Columns.Add(new DataColumn("Секция", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Цена", typeof(decimal)));
                m_KCTable.Columns.Add(new DataColumn("Способ расчета", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Предмет расчета", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Мера кол-ва", typeof(int)));
                m_KCTable.Columns.Add(new DataColumn("Количество", typeof(decimal)));
                // "№" is the primary key, so two rows with the same number cannot both be added;
                // the second Rows.Add throws ConstraintException.
                m_KCTable.PrimaryKey = new DataColumn[] { m_KCTable.Columns["№"] };
                m_ds.Tables.Add(m_KCTable);

                // связывания таблиц
                m_ds.Relations.Add(m_ds.Tables["calcitems"].Columns["Ordinal"], m_ds.Tables["Programm"].Columns["Предмет расчета"]);
                // DataRelationCollection.Add also creates foreign-key constraints by default.
                // Adding a "Programm" row whose code has no matching Ordinal in the lookup table
                // then throws InvalidConstraintException, which LoadFromArrayList catches.
                m_ds.Relations.Add(m_ds.Tables["calcmethods"].Columns["Ordinal"], m_ds.Tables["Programm"].Columns["Способ расчета"]);
                m_ds.Relations.Add(m_ds.Tables["calcmeasures"].Columns["Ordinal"], m_ds.Tables["Programm"].Columns["Мера кол-ва"]);
            }
            return m_ds;
        }

        /// <summary>
        /// Загрузка таблицы справочника кодов цен из массива - для чтения файла
        /// </summary>
        /// <param name="DataArray">Массив из файла-источника</param>
        /// <param name="bHasColumnHeaders">Наличие заголовков для столбцов (в первой строке)</param>
        public void LoadFromArrayList(ArrayList DataArray, bool bHasColumnHeaders)
        {
            // Creating the dataset here means loading works even if the caller never called
            // CreatePreparedKCDataset.
            DataTable dt = CreatePreparedKCDataset().Tables["Programm"];
            DataRow row;
            ArrayList headers;
            // Maps a file column position to the name of the table column it fills; only file
            // columns whose header exactly matches a table column name get an entry.
            Dictionary<int, string> colsindex = new Dictionary<int, string>();
            // Starts with every table column index and loses each one that some file header
            // matches; whatever remains is reported as missing.
            List<int> notindex = new List<int>();

            // Without a header row, file fields are mapped by position using this fixed order. The
            // order differs from the table's own order: the 7th field (index 6) fills "Предмет
            // расчета" and the 8th fills "Способ расчета".
            if (!bHasColumnHeaders)
                headers = new ArrayList() { "№", "Код цены", "Штрих-код", "Наименование", "Секция", "Цена", "Предмет расчета", "Способ расчета", "Мера кол-ва", "Количество" };
            else
                headers = DataArray[0] as ArrayList;

            // создаем словарь известных колонок и список ненайденных колонок
            for (int i = 0; i < dt.Columns.Count; i++)
                notindex.Add(i);
            // Header cells are compared with ToString(), so a numeric Excel header such as 5.0 is
            // compared as its string form.
            for (int i = 0; i < headers.Count; i++)
                if (dt.Columns.Contains(headers[i].ToString()))  // в заголовке первой строки импортируемого файла присутствует имя колонки таблицы-образца
                {
                    colsindex[i] = headers[i].ToString();
                    notindex.Remove(dt.Columns.IndexOf(colsindex[i])); // ненайденная колонка теперь найдена
                }

            // если найдены не все колонки
            string missingColumns = "";
            // Joins the names of unmatched columns with CRLF line breaks for the warning text.
            foreach (int i in notindex)
                missingColumns += (missingColumns.Length == 0 ? "" : "\r\n") + dt.Columns[i];
            if (missingColumns.Length > 0)
            {
                // Counts the fields of the first row: the header row when headers are present,
                // otherwise the first data row. Fewer than seven fields aborts the load before any
                // existing rows are cleared.
                if ((DataArray[0] as ArrayList).Count < 7)
                {
                    MessageBox.Show(Application.OpenForms[0], "В загружаемом файле должно быть не менее 7 обязательных столбцов", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                missingColumns = "В загружаемом файле отсутствуют обязательные столбцы:\r\n" + missingColumns;
                // If the user answers anything but Yes, the table keeps its previous contents. If
                // the user continues, the unmatched columns receive the default "0" set below.
                if (MessageBox.Show(Application.OpenForms[0], missingColumns + "\r\nПродолжить?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }

            // The cached "Programm" table is reused between loads, so each load replaces the rows
            // of the previous one.
            dt.Rows.Clear();
            // Starts at index 1 when row 0 holds headers, so the headers are not imported as data.
            for (int i = bHasColumnHeaders ? 1 : 0; i < DataArray.Count; i++) // при заголовках DataArray[0] - заголовки столбцов
            {
                // Rows with fewer than six fields are skipped without notice, which also drops
                // blank lines that split into a single field.
                if ((DataArray[i] as ArrayList).Count >= 6)
                {
                    row = dt.NewRow();
                    // Numbers rows in the order they are accepted; for example, the third row
                    // added gets 3. A mapped "№" column later overwrites this value.
                    row[0] = dt.Rows.Count + 1; // номер строки, если в файле нет столбца "№"
                    // Every other column starts as the string "0", which the DataRow converts to
                    // the column type. Text columns such as "Штрих-код" therefore default to "0"
                    // when unmapped.
                    for (int j = 1; j < dt.Columns.Count; j++)
                        row[j] = "0";
                    foreach (int key in colsindex.Keys)
                    {
                        // A row shorter than the header leaves its missing columns at the default
                        // instead of throwing.
                        if (key < (DataArray[i] as ArrayList).Count)
                        {
                            if (dt.Columns[colsindex[key]].DataType == typeof(System.Decimal))
                            {
                                decimal val;
                                // NumberStyles.Any with the current culture accepts thousands
                                // separators, currency symbols and signs; text that does not parse
                                // stores 0.
                                if (Decimal.TryParse((DataArray[i] as ArrayList)[key].ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out val))
                                    row[colsindex[key]] = val.ToString();
                                else
                                    row[colsindex[key]] = (decimal)0;
                            }
                            else if (dt.Columns[colsindex[key]].DataType == typeof(System.Int32))
                            {
                                int val;
                                // Default integer parsing rejects fractions. An Excel numeric cell
                                // holding 3 arrives as the double 3, whose ToString() is "3" and
                                // parses, while 3.5 becomes 0.
                                if (int.TryParse((DataArray[i] as ArrayList)[key].ToString(), out val))
                                    row[colsindex[key]] = val;
                                else
                                    row[colsindex[key]] = 0;
                            }
                            else
                                row[colsindex[key]] = (DataArray[i] as ArrayList)[key].ToString();
                        }
                    }
                    try
                    {
                        // Add fails with InvalidConstraintException when a lookup code has no
                        // matching ordinal, and with ConstraintException when the "№" value is
                        // already present.
                        dt.Rows.Add(row);
                    }
                    catch (InvalidConstraintException)
                    {
                        // Resets method, item and measure to 0 and retries; ordinal 0 exists in
                        // the method and measure lists. A failure of this second Add is not caught
                        // here and leaves the method.
                        row[6] = 0;
                        row[7] = 0;
                        row[8] = 0;
                        dt.Rows.Add(row);
                    }
                    catch (ConstraintException)
                    {
                        // строка с повторяющимся номером пропускается
                        MessageBox.Show(Application.OpenForms[0], "Строка " + (i + 1) + " пропущена: № " + row[0] + " уже есть в таблице", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Свойство по умолчанию возвращает объект таблиц-образцов для работы со справочниками
        /// </summary>
        public static ConstantTables Default
        {
            // Lazily creates one shared instance on first access; it is separate from Loaded, so
            // their DataSets and tables never mix.
            get
            {
                if (m_self == null)
                    m_self = new ConstantTables();
                return m_self;
            }
        }
        private static ConstantTables m_self;

        /// <summary>
        /// Свойство по умолчанию возвращает объект таблиц-образцов для выгрузки справочника
        /// </summary>
        public static ConstantTables Loaded
        {
            // Second shared instance with its own tables, independent of Default.
            get
            {
                if (m_read == null)
                    m_read = new ConstantTables();
                return m_read;
            }
        }
        private static ConstantTables m_read;

        #region IDisposable Support
        private bool disposedValue = false; // Для определения избыточных вызовов

        /// <summary>
        /// Releases the lookup tables, the price-code table and the DataSet, then nulls the fields.
        /// After this, a call to CreatePreparedKCDataset would rebuild everything from scratch, and
        /// the static Default and Loaded still return this same instance.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (m_CalcMethodsTable != null)
                    {
                        m_CalcMethodsTable.Dispose();
                        m_CalcMethodsTable = null;
                    }
                    if (m_CalcItemsTable != null)
                    {
                        m_CalcItemsTable.Dispose();
                        m_CalcItemsTable = null;
                    }
                    if (m_CalcMeasuresTable != null)
                    {
                        m_CalcMeasuresTable.Dispose();
                        m_CalcMeasuresTable = null;
                    }
                    if (m_KCTable != null)
                    {
                        m_KCTable.Dispose();
                        m_KCTable = null;
                    }
                    if (m_ds != null)
                    {
                        m_ds.Dispose();
                        m_ds = null;
                    }
                }
                disposedValue = true;
            }
        }

        /// <summary>
        /// Реализация интерфейса для истребления объекта
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
