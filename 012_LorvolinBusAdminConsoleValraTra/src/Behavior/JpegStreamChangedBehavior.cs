/*
 * Attaches to a GridElement as a WPF interactivity behavior and exposes a JpegStreamChanged
 * dependency property of type JpegStreamChangedT, defaulting to JpegStreamChangedT.Default. The
 * registration is static and shared by every instance, and whenever the property's effective value
 * changes on an attached instance, WPF calls JpegStreamChangedCallBack with that object and the
 * old and new values.
 */
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Collections.Concurrent;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
    {
        /// <summary>
        /// Held per behavior instance, so each attached GridElement keeps its own list of
        /// ElementBase items, unlike the static property registration below.
        /// </summary>
        private List<ElementBase> m_ElementBaseList;



        /// <summary>
        /// Stram/Jpegの更新する方法を指定
        /// 
        /// <see cref="JpegStreamChangedT"/>のすべてに対して<see cref="Dictionary{TKey, TValue}"/>を引数に持つ<see cref="Action{T}"/>を作成する必要がある。
        /// 引数の<see cref="Dictionary{TKey, TValue}"/>は、<see cref="JpegStreamChangedFuncDic"/>にて統一的に定義すされているので、それに従うこと
        /// </summary>
        public static readonly DependencyProperty JpegStreamChangedProperty  = DependencyProperty.Register(
                "JpegStreamChanged",
                typeof(JpegStreamChangedT),
                typeof(JpegStreamChangedBehavior),
                new PropertyMetadata(JpegStreamChangedT.Default) { PropertyChangedCallback = JpegStreamChangedCallBack }
                );

        private const int SCOPE_LENGTH = 2;


    }
}
