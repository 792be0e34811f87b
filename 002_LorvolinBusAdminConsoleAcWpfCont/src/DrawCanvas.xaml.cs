/*
 * Keeps the canvas's children in step with the Marks list. The change callback adds marks that are
 * not yet shown and removes children that are not in the list. The Loaded handler rebuilds the
 * children from Marks.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// 画布控件
    /// </summary>
    public partial class DrawCanvas : Canvas
    {
        public static readonly DependencyProperty MarksProperty =
           DependencyProperty.Register("Marks", typeof(List<UIElement>), typeof(DrawCanvas),
               new PropertyMetadata(null, MarksPropertyChangedCallback));

        public List<UIElement> Marks
        {
            get { return (List<UIElement>)GetValue(MarksProperty); }
            set { SetValue(MarksProperty, value); }
        }

        /// <summary>
        /// Runs only when a different list object is assigned, so adding to or removing from the
        /// same list leaves the canvas unchanged. A null list clears every child.
        /// </summary>
        private static void MarksPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var drawCanvas = (DrawCanvas)d;
            if (drawCanvas.Marks == null) { drawCanvas.Children.Clear(); return; }

            foreach (var mark in drawCanvas.Marks)
            {
                if (!drawCanvas.Children.Contains(mark))
                {
                    drawCanvas.Children.Add(mark);
                }
            }

            // Removals are collected first because the Children collection cannot be changed while
            // it is being enumerated.
            var removeList = new List<UIElement>();

            foreach(UIElement child in drawCanvas.Children)
            {
                if(!drawCanvas.Marks.Contains(child))
                {
                    removeList.Add(child);
                }
            }

            foreach (var remove in removeList)
            {
                drawCanvas.Children.Remove(remove);
            }
        }

        public DrawCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Canvas_Loaded(object sender, RoutedEventArgs e)
        {
            // A null Marks leaves any existing children in place here, unlike the change callback,
            // which clears them.
            if (Marks == null) return;

            Children.Clear();

            foreach (var mark in Marks)
            {
                Children.Add(mark);
            }
        }
    }
}
