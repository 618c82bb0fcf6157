/*
 * Button column whose cells carry an Enabled flag. The column installs the cell type as its
 * template, and clones keep the flag. A disabled cell is painted as a dark gray block with gray
 * text instead of a button; an enabled cell paints normally through the base class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Component
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // New rows get clones of this template, which is why Clone must copy Enabled.
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabledValue;
        public bool Enabled
        {
            get { return enabledValue; }
            set { enabledValue = value; }
        }

        public override object Clone() {
            // base.Clone does not copy enabledValue, so the flag is copied here.
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        public DataGridViewDisableButtonCell()
            : base()
        {
            this.enabledValue = true;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Disabled cells honor only the Background and Border bits of paintParts, and draw no
            // button face, focus rectangle or error icon.
            if (!enabledValue)
            {
                if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground = new SolidBrush(Color.DarkGray);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                }
                if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }

                Rectangle buttonArea = cellBounds;
                // The text area is the cell bounds inset by the widths that BorderWidths reports,
                // keeping the text off the border.
                Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;

                // Reads the cell's FormattedValue property and the grid's font, not the
                // formattedValue and cellStyle arguments. A value that is not a string leaves the
                // area empty.
                if (FormattedValue is String)
                {
                    TextRenderer.DrawText(graphics, (string)FormattedValue,
                        DataGridView.Font, buttonArea, SystemColors.GrayText);
                }
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }
}
