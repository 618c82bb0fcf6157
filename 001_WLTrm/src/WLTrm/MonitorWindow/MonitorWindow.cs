/*
 * Lays out a DataGridView as tiles of two rows each, a short channel-title row over a taller value
 * row. Row heights and font sizes are derived from the grid height, the width of column 0 and the
 * screen DPI, and cells are then filled with titles and values whose font shrinks to fit.
 * DataParam turns a JSON monitor response into a list of items by dispatching each element of
 * "datas" on its name. Initial has to run first, because the display calls index into the rows it
 * creates. Failures in display and parsing are swallowed, leaving cells unchanged or dropping
 * entries.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MonitorWindow
{
    static class DataGridViewExtensions
    {
        /// <summary>
        /// Reference DPI: sizes are computed as if at 96 DPI and then multiplied by 96 / DpiX, so a
        /// size of 40 becomes 32 at 120 DPI.
        /// </summary>
        public static readonly int dpiInit = 96;
        /// <summary>
        /// Static, so every grid using these extensions reads the same palette.
        /// </summary>
        public static ColorTable ColorTable { get; set; } = new ColorTable();
        public static void Initial(this DataGridView dgv, int maxch, int maxcolumn)
        {
            // ⅓タイル表示する

            // 行数を 16ch / 3 column から 1つのタイルで表示出来る最大行数を求める。
            int maxtile = (maxch + maxcolumn - 1) / maxcolumn;

            // 列用の行
            //      12ch の場合は
            //      12 / 3 ( 3列 )
            //      12ch / 3列 の行
            // データ行
            //      12ch / 3列 の行
            int maxrow = maxtile * 2;

            // The cap comes after maxrow is fixed, so every channel still gets rows while heights
            // are sized for at most 5 tile rows. For example, 16 channels in 3 columns give (16 +
            // 2) / 3 = 6 tile rows and 12 grid rows, but heights as for 5.
            maxtile = maxtile > 5 ? 5 : maxtile;

            // A maxch of 0 gives maxtile (0 + 2) / 3 = 0, and forcing 1 keeps the height divisions
            // from dividing by zero. maxrow stays 0, so no rows are added.
            if(maxtile == 0)
            {
                // 異常対抗
                maxtile = 1;
            }
            // Creates the columns whose width, read from column 0, drives every font size below.
            dgv.ColumnCount = maxcolumn;

            // 最初の行の高さ(列の見出し)
            GetDataRowHeight(dgv.Height, maxtile);
            // Each pass adds one row, and the row's index parity decides its kind.
            for (int i = 0; i < maxrow; i++)
            {
                InitialRow(dgv, i, maxcolumn, maxtile);
            }
        }
        public static void InitialRow(DataGridView dgv, int index, int maxcolumn, int maxtile)
        { 
            dgv.Rows.Add("", "", "", "", "");
            // Even indexes are title rows and odd ones are value rows, so rows 0 and 1 form the
            // first tile row and rows 2 and 3 the second.
            if ((index & 0x01) == 0)
            {
                InitialRowHeader(dgv, index, maxtile, maxcolumn);
            }
            else
            { 
                InitialRowData(dgv, index, maxtile);
            }
        }
        public static void InitialRowData(DataGridView dgv, int index, int maxtile)
        {
            // 上罫線を消す
            dgv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            // These border settings belong to the whole grid, not to this row, so every data-row
            // call rewrites the same values.
            dgv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;

            // A data row is two thirds of a tile: a grid 600 high with 5 tiles gives 600 / 5 / 3 *
            // 2 = 80.
            int height = GetDataRowHeight(dgv.Height , maxtile);
            dgv.Rows[index].Height = height;

            int fontsize = GetDataFontSize(dgv.Columns[0].Width, height);
            // The size shrinks as DPI rises, e.g. 40 at 120 DPI becomes 32. The float product is
            // truncated back to int.
            fontsize = (int)(fontsize * (DataGridViewExtensions.dpiInit / dgv.CreateGraphics().DpiX));

            // Floor at 1, because Font rejects a size of zero or less, which small grids or DPI
            // scaling can produce.
            if (fontsize < 1)
            {
                fontsize = 1;
            }
            dgv.Rows[index].DefaultCellStyle.Font = new Font(FontFamily.GenericSansSerif, fontsize, FontStyle.Regular);
            dgv.Rows[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        public static void InitialRowHeader(DataGridView dgv, int index, int maxtile, int maxcolumn)
        {
            // A title row is one third of a tile, capped at 50.
            int height = GetHeadeRowHeight(dgv.Height, maxtile);
            int fontsize = GetHeaderFontSize(dgv.Columns[0].Width, height);
            fontsize = (int)(fontsize * (DataGridViewExtensions.dpiInit / dgv.CreateGraphics().DpiX));
            if (fontsize < 1)
            {
                fontsize = 1;
            }
            dgv.Rows[index].Height = height;
            dgv.Rows[index].DefaultCellStyle.Font = new Font(FontFamily.GenericSansSerif, fontsize, FontStyle.Regular);
            for (int i = 0; i < maxcolumn; i++)
            {
                // Tile row times column count plus column gives the channel slot. Title row 4 is
                // tile row 2, so with 3 columns the slots are 6, 7 and 8.
                int colorindex = (index >> 1) * maxcolumn + i;

                ColorTable.GetColorPalette(colorindex);
            }
        }

        public static int GetHeadeRowHeight(int totalheight, int maxtile)
        {
            // Integer division runs left to right: 600 / 5 / 3 = 40, and anything above 50 is
            // clamped.
            int height = totalheight / maxtile / 3;
            height = height > 50 ? 50 : height;
            return (height);
        }
        public static int GetDataRowHeight(int totalheight, int maxtile)
        {
            // Divides before doubling, so 100 / 1 / 3 * 2 gives 66 rather than 67; the result is
            // capped at 100.
            int height = totalheight / maxtile / 3 * 2;
            height = height > 100 ? 100 : height;
            return (height);
        }

        public static int GetHeaderFontSize(int cellwidth, int cellheight)
        {
            int fontsize = cellwidth / 15;
            // Width 300 gives 20, and the cap at half the row height keeps text inside short rows,
            // e.g. a height of 30 limits it to 15.
            fontsize = fontsize > cellheight / 2 ? cellheight / 2 : fontsize;
            return (fontsize);
        }
        public static int GetDataFontSize(int cellwidth, int cellheight)
        {
            // Dividing before multiplying moves the size in steps of 4: width 300 gives 40, but
            // width 299 gives 36.
            int fontsize = cellwidth / 30 * 4;
            fontsize = fontsize > cellheight / 2 ? cellheight / 2 : fontsize;
            return (fontsize);
        }
        public static void DisplayChTitle(this DataGridView dgv, int row, int sel, string title)
        {
            try
            {
                // The cap here is the header size from column 0 and the row's current height,
                // without the DPI factor that DisplayMeasData applies.
                dgv.FittingFontSize(row, sel, title, GetHeaderFontSize(dgv.Columns[0].Width, dgv.Rows[row].Height));
                dgv.Rows[row].Cells[sel].Value = title;
            }
            catch { };
        }
        public static void DisplayMeasData(this DataGridView dgv, int row, int sel, string data, bool alarm = false)
        {
            try
            {
                // Same cap as InitialRowData: the data size for this row's height, scaled by 96 /
                // DpiX.
                int maxfontsize = (int)(GetDataFontSize(dgv.Columns[0].Width, dgv.Rows[row].Height) * (DataGridViewExtensions.dpiInit / dgv.CreateGraphics().DpiX));
                dgv.FittingFontSize(row, sel, data, maxfontsize);
                // Colours are set on every call, so clearing alarm brings a red cell back to black
                // on white.
                dgv.Rows[row].Cells[sel].Style.BackColor = alarm ? Color.Red : Color.White;
                dgv.Rows[row].Cells[sel].Style.ForeColor = alarm ? Color.White : Color.Black;
                dgv.Rows[row].Cells[sel].Value = data;
            }
            catch { };
        }
        public static void FittingFontSize(this DataGridView dgv, int row, int sel, string str, int maxfontsize = -1)
        {
            // The font grows as text gets shorter: width 300 with "+0.1032" (7 characters) gives
            // 300 / 7 + 2 = 44 before the cap. Column 0's width is used for every column, and an
            // empty string divides by zero, which the callers' catch absorbs.
            int size = dgv.Columns[0].Width / str.Length + 2;
            // -1 means no cap.
            if(maxfontsize != -1)
            {
                size = size > maxfontsize ? maxfontsize : size;
            }
            dgv.Rows[row].Cells[sel].Style.Font = new Font(FontFamily.GenericSansSerif, size, FontStyle.Regular);
        }
    }

    /// <summary>
    /// One displayable item from the response. Which fields get filled depends on the entry's name;
    /// the rest stay null, and alarm stays false.
    /// </summary>
    public class DataParam
    {
        public string name;
        public string chname;
        public string annotaion;
        public string data;
        public string unit;
        public bool alarm;
        public string alarmstr;
        public string color;

        /// <summary>
        /// Returns null instead of throwing on malformed JSON, so BuildParam handles it like a
        /// response without datas.
        /// </summary>
        private JObject GetDeserializeJsonData(string jsondata)
        {
            try
            {
                return (JObject.Parse(jsondata));
            }
            catch
            {
            }
            return (null);
        }

        /// <summary>
        /// モニタの応答（JSON）の datas を順に DataParam にする。読めない時は空のリスト
        /// </summary>
        public List<DataParam> BuildParam(string jsondata)
        {
            List<DataParam> dataparamlist = new List<DataParam>();
            JObject json = GetDeserializeJsonData(jsondata);
            // A parse failure and a missing "datas" key both end in an empty list.
            if (json?["datas"] == null)
            {
                return (dataparamlist);
            }
            int index = 0;
            foreach (JToken data in json["datas"])
            {
                try
                {
                    // index advances before the call, so an entry that throws still uses up its
                    // number. Each element's failure is caught on its own, so the remaining
                    // elements are still read.
                    dataparamlist = BuildParamBranch(dataparamlist, index++, data);
                }
                catch { };
            }
            return (dataparamlist);
        }

        /// <summary>
        /// A "name" key that is absent makes ToString throw here, and BuildParam then skips the
        /// entry.
        /// </summary>
        private List<DataParam> BuildParamBranch(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            // この段階では名前しかない
            var name = jsondata["name"].ToString();
            switch (name)
            {
                case "alarmout":
                    dataparamlist = BuildAlarmData(dataparamlist, index, jsondata["items"]);

                    break;
                case "logic":
                    dataparamlist = BuildParamDataLogic(dataparamlist, index, jsondata["items"]);
                    break;
                case "rssi":
                    dataparamlist = BuildRssiData(dataparamlist, index, jsondata["items"]);
                    break;

                case "status":
                    dataparamlist = BuildStatusData(dataparamlist, index, jsondata["items"]);
                    break;
                case "error":
                    dataparamlist = BuildErrorData(dataparamlist, index, jsondata["items"]);
                    break;
                // Date entries produce no item.
                case "date":
                    break;

                // Any other name, such as "ch", "calc ch" or "pulse", is read as a measured
                // channel.
                default:
                    dataparamlist = BuildParamData(dataparamlist, index, name, jsondata["items"]);
                    break;

            }
            return (dataparamlist);
        }

        private List<DataParam> BuildParamData(List<DataParam> dataparamlist, int index, string name, JToken jsondata)
        {
            try
            {

                DataParam dataparam = new DataParam();

                dataparam.name = name.ToUpper();
                // "calc ch" with ch 3 gives name CALC CH and chname CALC CH3.
                dataparam.chname = name.ToUpper() + jsondata["ch"].ToString();
                dataparam.data = jsondata["value"].ToString();
                dataparam.annotaion = jsondata["annot"].ToString();
                dataparam.unit = jsondata["unit"].ToString();
                // Only "H" counts as an alarm; the raw string is also kept in alarmstr.
                dataparam.alarm = jsondata["alarm"].ToString() == "H" ? true : false;
                dataparam.alarmstr = jsondata["alarm"].ToString();
                dataparam.color = jsondata["color"].ToString();

                // Add comes last, so an entry lacking any key read above throws first and adds
                // nothing. The sample "logical" entry, which has no annot, is dropped this way.
                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }
        /// <summary>
        /// Same as BuildParamData with the name fixed to LOGIC and no annot read, so annotaion
        /// stays null.
        /// </summary>
        private List<DataParam> BuildParamDataLogic(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            try
            { 
                DataParam dataparam = new DataParam();
                dataparam.name = "LOGIC";
                dataparam.chname = "LOGIC" + jsondata["ch"].ToString();
                dataparam.data = jsondata["value"].ToString();
                dataparam.unit = jsondata["unit"].ToString();
                dataparam.alarm = jsondata["alarm"].ToString() == "H" ? true : false;
                dataparam.alarmstr = jsondata["alarm"].ToString();
                dataparam.color = jsondata["color"].ToString();

                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }
        /// <summary>
        /// The value string doubles as alarmstr, and alarm is left false.
        /// </summary>
        private List<DataParam> BuildAlarmData(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            try
            {
                DataParam dataparam = new DataParam();
                dataparam.name = "ALARMOUT";
                dataparam.chname = "ALARMOUT";
                dataparam.data = jsondata["value"].ToString();
                dataparam.unit = jsondata["unit"].ToString();
                dataparam.alarmstr = jsondata["value"].ToString();

                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }

        private List<DataParam> BuildRssiData(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            try
            {

                DataParam dataparam = new DataParam();
                dataparam.name = "RSSI";
                // The "no" field goes into annotaion, and chname stays null.
                dataparam.annotaion = jsondata["no"].ToString() ?? "";
                dataparam.data = jsondata["value"].ToString();
                dataparam.unit = jsondata["unit"].ToString();

                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }

        private List<DataParam> BuildStatusData(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            try
            {

                DataParam dataparam = new DataParam();
                dataparam.name = "STATUS";
                // Status and error entries carry their number in data; status also keeps its text
                // as annotaion.
                dataparam.data = jsondata["no"].ToString() ?? "";
                dataparam.annotaion = jsondata["text"].ToString();

                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }
        private List<DataParam> BuildErrorData(List<DataParam> dataparamlist, int index, JToken jsondata)
        {
            try
            {
                DataParam dataparam = new DataParam();
                dataparam.name = "ERROR";
                dataparam.data = jsondata["no"].ToString() ?? "";

                dataparamlist.Add(dataparam);
            }
            catch { };
            return (dataparamlist);
        }
        /// <summary>
        /// Sample response covering every named case of the dispatcher, plus names that reach the
        /// default case.
        /// </summary>
        private string GetTestJson()
        {
            string srcdata = @"
{
    ""id"":""435412"",
    ""datas"":
    [
        {
            ""name"":""date"",
            ""items"":
			{
				""value"":""2020-05-14 09:56:30.390""
            }
        },
		{
			""name"":""ch"",
			""items"":
			{
				""ch"":""1"",
				""value"":""+0.1032"",
				""unit"":""V"",
				""annot"":"" CH 1"",
				""alarm"":""L"",
				""color"":""#E02830""
			}
		},
		{
			""name"":""ch"",
			""items"":
			{
				""ch"":""2"",
				""value"":""+51.8"",
				""unit"":""mV"",
				""annot"":"" CH 2"",
				""alarm"":""L"",
				""color"":""#0068B8""
			}
		},
		{
			""name"":""calc ch"",
			""items"":
			{
				""ch"":""3"",
				""value"":""-123.4"",
				""unit"":""kgf/cm2"",
				""annot"":"" CH 3"",
				""alarm"":""L"",
				""color"":""#48B040""
			}
		},
		{
			""name"":""logic"",
			""items"":
			{
				""ch"":""1"",
				""value"":""L"",
				""unit"":""L1"",
				""alarm"":""L"",
				""color"":""#E02830""
			}
		},
		{
			""name"":""logic"",
			""items"":
			{
				""ch"":""2"",
				""value"":""H"",
				""unit"":""L2"",
				""alarm"":""H"",
				""color"":""#E02830""
			}
		},
		{
			""name"":""logical"",
			""items"":
			{
				""ch"":""0"",
				""value"":""HLHL"",
				""unit"":"""",
				""alarm"":""HHLL"",
				""color"":""S""
			}
		},
		{
			""name"":""pulse"",
			""items"":
			{
				""ch"":""1"",
				""value"":""112500"",
				""unit"":""RPM"",
				""annot"":"" "",
				""alarm"":""L"",
				""color"":""#E02830""
			}
		},
		{
			""name"":""pulse"",
			""items"":
			{
				""ch"":""2"",
				""value"":""1619892"",
				""unit"":""C"",
				""annot"":"" "",
				""alarm"":""L"",
				""color"":""#0068B8""
			}
		},
		{
			""name"":""alarmout"",
			""items"":
			{
				""value"":""LLLL"",
				""unit"":""AO1234""
			}
		},
		{
			""name"":""status"",
			""items"":
			{
				""no"":""1"",
				""text"":""FREERUNNING""
			}
		},
		{
			""name"":""error"",
			""items"":
			{
				""no"":""16""
			}
		},
		{
			""name"":""rssi"",
			""items"":
			{
				""value"":""16"",
				""no"":""3"",
				""unit"":""dB""
			}
		}
	]
}";
            return(srcdata);
        }
    }
}
