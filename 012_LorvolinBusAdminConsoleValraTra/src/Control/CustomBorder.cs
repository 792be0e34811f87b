/*
 * Tags a Border with a grid position in one of two enum families, a detail row and column or a
 * camera row and column, plus a selection flag and a point array. The position and the flag live
 * in dependency properties. SetRowAndColumn takes untyped row and column values and sends each one
 * to whichever family matches its runtime type.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// A custom Border Control 
    /// </summary>
    public class CustomBorder : Border
    {
        /// <summary>
        /// Gets or sets Row Index.
        /// </summary>
        /// <value>
        /// Row Index 
        /// </value>
        public MaskAreaDetailRowT MaskAreaRow
        {
            // This wrapper is backed by the property registered as RowIndex, so the property
            // system knows it by a different name. The same holds for ColumnIndex below.
            get { return (MaskAreaDetailRowT)GetValue(RowIndexProperty); }
            set { SetValue(RowIndexProperty, value); }
        }

        /// <summary>
        /// Gets or sets Column Index.
        /// </summary>
        /// <value>
        /// Indicates the Column Index.
        /// </value>
        public MaskAreaDetailColumnT MaskAreaColumn
        {
            get { return (MaskAreaDetailColumnT)GetValue(ColumnIndexProperty); }
            set { SetValue(ColumnIndexProperty, value); }
        }

        /// <summary>
        /// Gets or sets Row Index.
        /// </summary>
        /// <value>
        /// Row Index 
        /// </value>
        public MaskAreaCameraRowT MaskAreaCameraRow
        {
            get { return (MaskAreaCameraRowT)GetValue(MaskAreaCameraRowProperty); }
            set { SetValue(MaskAreaCameraRowProperty, value); }
        }

        /// <summary>
        /// Gets or sets Column Index.
        /// </summary>
        /// <value>
        /// Indicates the Column Index.
        /// </value>
        public MaskAreaCameraColumnT MaskAreaCameraColumn
        {
            get
            { return (MaskAreaCameraColumnT)GetValue(MaskAreaCameraColumnProperty); }
            set
            { SetValue(MaskAreaCameraColumnProperty, value); }
        }


        /// <summary>
        /// Rows of both families default to Row1. Both column properties default to the enum's zero
        /// value.
        /// </summary>
        public static readonly DependencyProperty RowIndexProperty = DependencyProperty.Register("RowIndex", typeof(MaskAreaDetailRowT), typeof(CustomBorder), new PropertyMetadata(MaskAreaDetailRowT.Row1));

        public static readonly DependencyProperty ColumnIndexProperty = DependencyProperty.Register("ColumnIndex", typeof(MaskAreaDetailColumnT), typeof(CustomBorder), new PropertyMetadata(default(MaskAreaDetailColumnT)));

        public static readonly DependencyProperty MaskAreaCameraRowProperty = DependencyProperty.Register("MaskAreaCameraRow", typeof(MaskAreaCameraRowT), typeof(CustomBorder), new PropertyMetadata(MaskAreaCameraRowT.Row1));

        public static readonly DependencyProperty MaskAreaCameraColumnProperty = DependencyProperty.Register("MaskAreaCameraColumn", typeof(MaskAreaCameraColumnT), typeof(CustomBorder), new PropertyMetadata(default(MaskAreaCameraColumnT)));
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(CustomBorder), new PropertyMetadata(false));

        /// <summary>
        /// This is a plain auto-property, so it starts null and raises no change notification when
        /// set.
        /// </summary>
        public System.Windows.Point[] PointArray { set; get; }

        /// <summary>
        /// Row and column are routed independently, so a detail row can be paired with a camera
        /// column. The pair that is not chosen keeps its previous value.
        /// </summary>
        public void SetRowAndColumn(object row, object column)
        {
            // Any row that is not a boxed MaskAreaDetailRowT is unboxed as MaskAreaCameraRowT.
            // That throws InvalidCastException for another type and NullReferenceException for
            // null.
            if (row is MaskAreaDetailRowT)
            {
                MaskAreaRow = (MaskAreaDetailRowT)row;
            }
            else
            {
                MaskAreaCameraRow = (MaskAreaCameraRowT)row;
            }

            // The column follows the same rule: a MaskAreaDetailColumnT sets MaskAreaColumn, and
            // anything else is unboxed as MaskAreaCameraColumnT.
            if (column is MaskAreaDetailColumnT)
            {
                MaskAreaColumn = (MaskAreaDetailColumnT)column;
            }
            else
            {
                MaskAreaCameraColumn = (MaskAreaCameraColumnT)column;
            }
        }
    }
}
