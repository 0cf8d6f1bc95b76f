/*
 * Reads the first sheet of an Excel workbook (.xls through HSSF, .xlsx through XSSF) or a
 * semicolon-separated text file into an ArrayList of rows, each row an ArrayList of values. This
 * is the shape ConstantTables.LoadFromArrayList takes. Excel cells become doubles or strings,
 * booleans become "1" or "0", and missing or error cells become "". SaveTableLayout and
 * LoadTableLayout keep a grid's column styles and sizes in static arrays so they can be reapplied
 * later. ToStrNull turns null into an empty string.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Класс работы с универсальными классами и функциями
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Extensions the import code recognises, compared including the leading dot.
        /// </summary>
        public static readonly string[] KnownExts = new string[] { ".txt", ".xlsx", ".xls", ".csv" };

        /// <summary>
        /// Метод работает с файлами формата XLS
        /// </summary>
        public static ArrayList OpenXLSFile(Stream myStr)
        {
            HSSFWorkbook hssfworkbook;
            HSSFSheet sheet;
            HSSFFormulaEvaluator formula = null;
            hssfworkbook = new HSSFWorkbook(myStr);
            sheet = hssfworkbook.GetSheetAt(0) as HSSFSheet;
            ArrayList lst = new ArrayList();
            // Reading stops at the first row that does not exist, so an empty row in the middle of
            // the sheet ends the import there.
            for (int rownum = 0; (sheet.GetRow(rownum)) != null; rownum++)
            {
                lst.Add(new ArrayList());
                // Every row is read to the width of row 0 (its count of defined cells). Wider rows
                // are cut to that width, and narrower rows are padded with "".
                int contCol = sheet.GetRow(0).Cells.Count; //только первая строка
                for (int i = 0; i < contCol; i++)
                {
                    ICell cell = sheet.GetRow(rownum).GetCell(i);
                    // Cells that were never created come back as null and are stored as "" to keep
                    // column positions aligned.
                    if (cell == null)
                    {
                        (lst[rownum] as ArrayList).Add("");
                        continue;
                    }
                    switch (cell.CellType)
                    {
                        // Numeric cells are stored as double, so an integer code such as 12
                        // arrives as 12.0 and later prints as "12".
                        case CellType.Numeric: (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).NumericCellValue); break;
                        case CellType.String: (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue); break;
                        case CellType.Blank: (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue); break;
                        case CellType.Formula:
                            {
                                // The evaluator is created only when the first formula cell
                                // appears and is then reused for the rest of the sheet.
                                if (formula == null)
                                {
                                    formula = new HSSFFormulaEvaluator(hssfworkbook);
                                }
                                // EvaluateInCell replaces the formula with its computed value in
                                // the loaded workbook, so CellType below reports the type of the
                                // result.
                                formula.EvaluateInCell(sheet.GetRow(rownum).GetCell(i));
                                CellType lt = cell.CellType; //try parse new cache value
                                switch (lt)
                                {
                                    case CellType.Numeric:
                                        (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).NumericCellValue);
                                        break;
                                    case CellType.String:
                                        (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue);
                                        break;
                                    default:
                                        (lst[rownum] as ArrayList).Add("");
                                        break;
                                }
                                break;
                            }
                        // Booleans become "1" and "0" so they can later parse as integers.
                        case CellType.Boolean:
                            (lst[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).BooleanCellValue ? "1" : "0");
                            break;
                        default: // ошибка в ячейке
                            (lst[rownum] as ArrayList).Add("");
                            break;
                    }
                }
            }
            return lst;
        }
        /// <summary>
        /// Метод работает с файлами формата XLSX
        /// </summary>
        public static ArrayList OpenXLSXFile(Stream myStream)
        {
            XSSFWorkbook xssfworkbook;
            XSSFSheet sheet;
            XSSFFormulaEvaluator formula = null;
            ArrayList arr = new ArrayList();
            xssfworkbook = new XSSFWorkbook(myStream);
            sheet = xssfworkbook.GetSheetAt(0) as XSSFSheet;
            // Same row and column rules as OpenXLSFile: stop at the first missing row, and use the
            // width of row 0 for every row.
            for (int rownum = 0; (sheet.GetRow(rownum)) != null; rownum++)
            {
                arr.Add(new ArrayList());
                int contCol = sheet.GetRow(0).Cells.Count; //только первая строка
                for (int i = 0; i < contCol; i++)
                {
                    ICell cell = sheet.GetRow(rownum).GetCell(i);
                    if (cell == null)
                    {
                        (arr[rownum] as ArrayList).Add("");
                        continue;
                    }
                    switch (cell.CellType)
                    {
                        case CellType.Numeric: (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).NumericCellValue); break;
                        case CellType.String: (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue); break;
                        case CellType.Blank: (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue); break;
                        case CellType.Formula:
                            {
                                if (formula == null)
                                {
                                    formula = new XSSFFormulaEvaluator(xssfworkbook);
                                }
                                // The formula is replaced by its result in the in-memory workbook
                                // only; the stream is not written back.
                                formula.EvaluateInCell(sheet.GetRow(rownum).GetCell(i));
                                CellType lt = cell.CellType; //try parse new cache value
                                switch (lt)
                                {
                                    case CellType.Numeric:
                                        (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).NumericCellValue);
                                        break;
                                    case CellType.String:
                                        (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).StringCellValue);
                                        break;
                                    default:
                                        (arr[rownum] as ArrayList).Add("");
                                        break;
                                }
                                break;
                            }
                        // Booleans become "1" and "0", matching the .xls reader.
                        case CellType.Boolean:
                            (arr[rownum] as ArrayList).Add(sheet.GetRow(rownum).GetCell(i).BooleanCellValue ? "1" : "0");
                            break;
                        default: // ошибка в ячейке
                            (arr[rownum] as ArrayList).Add("");
                            break;
                    }
                }
            }
            return arr;
        }
        /// <summary>
        /// Метод работает с файлами формата TXT или CSV
        /// </summary>
        public static ArrayList OpenTextFile(Stream myStr)
        {
            ArrayList Arr = new ArrayList();
            // Encoding.Default is the system's default encoding, so a file saved in a different
            // encoding may misread non-ASCII text.
            StreamReader tr = new StreamReader(myStr, System.Text.Encoding.Default);   //кодировка окна
            // Splitting on '\n' alone, then removing '\r' below, handles both CRLF and LF line
            // endings.
            string[] lines = tr.ReadToEnd().Split(new char[] { '\n' });    //'бьем' строки по разделителю (в нашем случае\n)
            tr.Close();
            ArrayList nonEmptyLines = new ArrayList();
            int contStr = lines.Length;//Колличество строчек
            for (int i = 0; i < contStr; i++)
            {
                // Lines that are empty after removing '\r' are dropped, so blank lines never
                // become rows.
                if (lines[i].Replace("\r", "") != "")
                {
                    nonEmptyLines.Add(lines[i].Replace("\r", ""));
                }
            }
            contStr = nonEmptyLines.Count;//Колличество строчек
            string[] fields;
            for (int i = 0; i < contStr; i++)
            {
                // Every semicolon separates fields; for example, "1;0012;Хлеб;;1;45,50" gives six
                // fields, with an empty one in the middle.
                fields = nonEmptyLines[i].ToString().Split(';');
                Arr.Add(new ArrayList());
                for (int j = 0; j < fields.Length; j++)
                {
                    (Arr[i] as ArrayList).Add(fields[j].Replace("\n", ""));
                }

            }
            return Arr;
        }

        /// <summary>
        /// Shared by every grid; a new SaveTableLayout call overwrites the previous snapshot.
        /// </summary>
        private static DataGridViewCellStyle[] bckp_Style;
        private static int[] bckp_MinWidth;
        private static int[] bckp_Width;
        private static float[] bckp_Weight;
        public static void SaveTableLayout(DataGridView dgv)
        {
            bckp_Style = new DataGridViewCellStyle[dgv.ColumnCount];
            bckp_MinWidth = new int[dgv.ColumnCount];
            bckp_Width = new int[dgv.ColumnCount];
            bckp_Weight = new float[dgv.ColumnCount];
            for (int x = 0; x < dgv.ColumnCount; x++)
            {
                // Stores the column's DefaultCellStyle object alongside its fill weight, minimum
                // width and width, indexed by column position.
                bckp_Style[x] = dgv.Columns[x].DefaultCellStyle;
                bckp_Weight[x] = dgv.Columns[x].FillWeight;
                bckp_MinWidth[x] = dgv.Columns[x].MinimumWidth;
                bckp_Width[x] = dgv.Columns[x].Width;
            }
        }

        /// <summary>
        /// SaveTableLayout must have run first; otherwise bckp_Style is null and the loop header
        /// throws NullReferenceException.
        /// </summary>
        public static void LoadTableLayout(DataGridView dgv)
        {
            // Restores only as many columns as both the grid and the snapshot have; for example,
            // 10 saved and 12 present restores the first 10.
            for (int x = 0, count = (dgv.ColumnCount < bckp_Style.Length) ? dgv.ColumnCount : bckp_Style.Length; x < count; x++)
            {
                for (int y = 0; y < dgv.RowCount; y++)
                {
                    // Each cell gets the saved column style so that any style set on the cell
                    // itself is replaced.
                    dgv.Rows[y].Cells[x].Style = bckp_Style[x];
                }
                dgv.Columns[x].DefaultCellStyle = bckp_Style[x];
                dgv.Columns[x].FillWeight = bckp_Weight[x];
                // MinimumWidth is restored before Width, so the saved width is applied against the
                // saved minimum.
                dgv.Columns[x].MinimumWidth = bckp_MinWidth[x];
                dgv.Columns[x].Width = bckp_Width[x];
            }
        }

        /// <summary>
        /// Turns null into ""; any other object gives its own ToString().
        /// </summary>
        public static string ToStrNull(object p)
        {
            if (p == null)
                return "";
            return p.ToString();
        }
    }
}
