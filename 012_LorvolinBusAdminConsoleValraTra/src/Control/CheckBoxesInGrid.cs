/*
 * Renders a list of checkbox data as CheckBox controls, laid out row by row in a Grid of MaxColumn
 * equal-width columns, and puts that Grid in Content. The layout is rebuilt only when
 * DetDataItemSource is set, because MaxColumn has no change callback; MaxColumn must therefore
 * already hold its value when the list is assigned. Each CheckBox takes its state, enabled flag,
 * text, font size and tag from its data item once, by assignment rather than binding. Both
 * checking and unchecking are reported through the item's CheckedEvents handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// グリッド配置のチェックボックスリスト
    /// </summary>
    public class CheckBoxesInGrid : UserControl
    {
        /// <summary>
        /// 横最大配置
        /// </summary>
        public static readonly DependencyProperty MaxColumnProperty =
            DependencyProperty.Register(nameof(MaxColumn), typeof(int), typeof(CheckBoxesInGrid), new PropertyMetadata(0));

        /// <summary>
        /// チェックボックスデータリスト設定値
        /// </summary>
        public static readonly DependencyProperty DetDataItemSourceProperty =
            DependencyProperty.Register(nameof(DetDataItemSource), typeof(List<CheckBoxDataBase>), typeof(CheckBoxesInGrid), new PropertyMetadata(null, DetDataItemSourceCallBack));

        /// <summary>
        /// 横最大配置取得・設定
        /// </summary>
        public int MaxColumn
        {
            get { return (int)this.GetValue(MaxColumnProperty); }
            set { this.SetValue(MaxColumnProperty, value); }
        }

        /// <summary>
        /// チェックボックスデータリスト取得・設定
        /// </summary>
        public List<CheckBoxDataBase> DetDataItemSource
        {
            get { return (List<CheckBoxDataBase>)this.GetValue(DetDataItemSourceProperty); }
            set { this.SetValue(DetDataItemSourceProperty, value); }
        }

        /// <summary>
        /// チェックボックスデータリストのコールバック
        /// </summary>
        /// <param name="d">オブジェクト</param>
        /// <param name="e">変更参照</param>
        private static void DetDataItemSourceCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Direct cast: the callback is registered only on this class's property, so d is a
            // CheckBoxesInGrid.
            CheckBoxesInGrid thisObj = (CheckBoxesInGrid)d;
            
            Grid outGrid = new Grid();

            // 目標チェックボックスのX軸位置
            int startColumnIndex = 0;
            
            // 目標チェックボックスのY軸位置
            int startRowIndex = 0;

            // 横最大配置数
            int maxColumnIndex = thisObj.MaxColumn;

            // 行数定義処理
            int maxRowIndex = (int)Math.Ceiling((double)thisObj.DetDataItemSource.Count / thisObj.MaxColumn);
            // Row count is the item count divided by MaxColumn, rounded up. For example, 5 items
            // with MaxColumn 2 gives Ceiling(2.5) = 3 auto-height rows.
            for (int i = 0; i < maxRowIndex; i++)
            {
                RowDefinition rd = new RowDefinition();
                rd.Height = GridLength.Auto;

                outGrid.RowDefinitions.Add(rd);
            }

            // 列数定義処理
            for (int i = 0; i < maxColumnIndex; i++)
            {
                ColumnDefinition cd = new ColumnDefinition();
                // Star widths split the available width evenly among the MaxColumn columns.
                cd.Width = new GridLength(1, GridUnitType.Star);

                outGrid.ColumnDefinitions.Add(cd);
            }

            // チェックボックスデータ作成処理
            foreach (CheckBoxDataBase checkBoxData in thisObj.DetDataItemSource)
            {
                CheckBox checkbox = new CheckBox();
                checkbox.IsChecked = checkBoxData.IsChecked;

                checkbox.IsEnabled = checkBoxData.IsEnabled;

                checkbox.Content = checkBoxData.ComboxTitle;

                // Checked and Unchecked share one handler, so it has to read IsChecked from the
                // sender to tell the two apart.
                checkbox.Checked += checkBoxData.CheckedEvents;

                checkbox.Unchecked += checkBoxData.CheckedEvents;

                checkbox.Margin = new Thickness(40, 5, 0, 0);

                checkbox.FontSize = checkBoxData.FontSize;

                checkbox.Tag = checkBoxData.Tag;

                // 作成済チェックボックスのX軸位置設定
                Grid.SetColumn(checkbox, startColumnIndex);

                // 作成済チェックボックスのY軸位置設定
                Grid.SetRow(checkbox, startRowIndex);

                // 次のチェックボックスのX軸位置
                startColumnIndex++;

                // 列位置が横最大配置数に達した場合、0に戻して、Y軸位置を1つ下げる
                if (startColumnIndex == maxColumnIndex)
                {
                    // Placement is row-major. With MaxColumn 2, items 0 to 4 land at (row, column)
                    // (0,0), (0,1), (1,0), (1,1) and (2,0).
                    startRowIndex++;
                    startColumnIndex = 0;
                }

                // 表示リストにチェックボックス追加
                outGrid.Children.Add(checkbox);
            }

            // チェックボックスのグリッドを表示ビュー内容で設定する
            thisObj.Content = outGrid;
        }
    }
}
