using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.SubWindow;
using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.ValraTra.Control.IronBox;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Collections.Concurrent;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior : Behavior<GridElement>
    {
        private List<ElementBase> m_ElementBaseList;


        /// <summary>
        /// Static table shared by every behavior instance, keyed first by change kind and then by
        /// step. Each handler gets the behavior as self, so the table itself holds no per-instance
        /// state. Every kind lists all four steps, so a lookup by step finds an entry for any
        /// listed kind. An empty handler means that step does nothing for that kind.
        /// </summary>
        private static readonly Dictionary<JpegStreamChangedT, Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>> JpegStreamChangedFuncDic = new Dictionary<JpegStreamChangedT, Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>>
        {
            {
                // アクセスコントロール
                JpegStreamChangedT.AccessControl, new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>
                {
                    {
                        JpegStreamChangedFuncT.FuncInput, (self, dic) =>
                        {
                            // Runs only when the argument dictionary holds an IProExtManager under
                            // the AcsC type key. A missing key or another value type leaves the
                            // step as a no-op.
                            if (dic.TryGetValue(typeof(AccessControl.AcsC),out object acsObject) && acsObject is IProExtManager ipro)
                            {
                                self.SetAccessData0(ipro);
                            }
                        }
                    },
                    {
                        JpegStreamChangedFuncT.FuncOutput, (self, dic) =>
                        {
                        }
                    },
                    {
                        JpegStreamChangedFuncT.FuncSingle, (self, dic) =>
                        {
                        }
                    },
                    {
                        JpegStreamChangedFuncT.FuncClose, (self, dic) => { }
                    }
                }
            },
            {
              JpegStreamChangedT.StillImage, new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>
              {
                  {
                      JpegStreamChangedFuncT.FuncInput, (self, dic) =>
                      {
                          // The grid is looked up by typeof(GridElement), so callers must store it
                          // under that exact type key. The manager comes from the behavior, not
                          // from the dictionary.
                          if (dic.TryGetValue(typeof(GridElement),out object gridElement) && gridElement is GridElement grid)
                          {
                              self.SetJpeg0(grid.GetXPath(),self.m_Ipro);
                          }
                      }
                  },
                    {
                        JpegStreamChangedFuncT.FuncOutput, (self,dic) =>
                        {
                        }
                    },
                      {
                        JpegStreamChangedFuncT.FuncSingle, (self,dic) =>
                        {
                            // Only the presence of the request key is tested; its value is
                            // ignored. Nothing happens unless the grid's ItemsSource is also a
                            // JpegBase.
                            if (dic.TryGetValue(typeof(StillImageCapture.StillImageJpeg0Request),out var o)
                                &&
                                self.AssociatedObject.ItemsSource is jpeg.JpegBase jpegBase)
                            {
                                jpegBase.SetAllowClient0(self.AssociatedObject.GetXPath());
                                // The jpeg item binds against this behavior from here on, so the
                                // behavior's members become its binding source.
                                jpegBase.DataContext = self;
                            }
                        }
                    },
                      {
                          JpegStreamChangedFuncT.FuncClose, (sellf,dic) => { }
                      }
              }
            },
            {
              JpegStreamChangedT.Autolevel, new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>
              {
                  {
                      JpegStreamChangedFuncT.FuncInput, (self, dic) =>
                       {
                           // Only the presence of the Param0 key matters; the stored value is not
                           // read, and the call uses the behavior's own m_Ipro.
                           if (dic.TryGetValue(typeof(AutoLevelAdjust.Param0),out var o))
                           {
                               self.SetAutoLevelAdjustInput0(self.m_Ipro);
                           }
                       }
                  },
                  {
                      JpegStreamChangedFuncT.FuncOutput, (self,dic) =>
                       {
                       }
                  },
                  {
                      JpegStreamChangedFuncT.FuncSingle, (self,dic) =>
                       {
                       }
                  },
                  {
                      JpegStreamChangedFuncT.FuncClose, (sellf,dic) => { }
                  }
              }
            },
            {
              JpegStreamChangedT.AdvancedStreamSetting, new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>
              {
                  {
                      JpegStreamChangedFuncT.FuncInput, (self, dic) =>
                      {
                          // The key and the value type must both be ProfileParamGlobal; any other
                          // value skips the update.
                          if (dic.TryGetValue(typeof(AdvancedStreamSetting.ProfileParamGlobal),out object o) && o is AdvancedStreamSetting.ProfileParamGlobal param)
                          {
                              self.SetAdvancedStreamSetting00(param, self.m_Ipro);
                          }
                      }
                  },
                  {
                      JpegStreamChangedFuncT.FuncOutput, (self,dic) =>
                      {
                      }
                  },
                  {
                      JpegStreamChangedFuncT.FuncSingle, (self,dic) =>
                      {
                      }
                  },
                  {
                      JpegStreamChangedFuncT.FuncClose, (sellf,dic) => { }
                  }
              }
            },
        };

        /// <summary>
        /// Argument dictionaries are grouped by step and then by stream flag, in the same
        /// Type-keyed shape the handlers in JpegStreamChangedFuncDic read. This field is static, so
        /// every behavior instance shares it.
        /// </summary>
        private static readonly Dictionary<JpegStreamChangedFuncT, Dictionary<StreamFlagT, List<Dictionary<Type, object>>>> JpegStreamChangedParamDic;

        #region Count,BandWidth
        /// <summary>
        /// Static, so the bandwidth limits are shared by all behavior instances rather than held
        /// per grid.
        /// </summary>
        private static int m_MinBandWidth;
        private static int m_MaxBandWidth;
        #endregion

        /// <summary>
        /// Stram/Jpegの更新する方法を指定
        /// 
        /// <see cref="JpegStreamChangedT"/>のすべてに対して<see cref="Dictionary{TKey, TValue}"/>を引数に持つ<see cref="Action{T}"/>を作成する必要がある。
        /// 引数の<see cref="Dictionary{TKey, TValue}"/>は、<see cref="JpegStreamChangedFuncDic"/>にて統一的に定義すされているので、それに従うこと
        /// </summary>
        public static readonly DependencyProperty JpegStreamChangedProperty  = DependencyProperty.Register(
                "JpegStreamChanged",
                typeof(JpegStreamChangedT),
                typeof(GridElement),
                new PropertyMetadata(JpegStreamChangedT.None) { PropertyChangedCallback = OnStreamNumberChanged }
                );

        private const int SCOPE_LENGTH = 2;


    }
}
