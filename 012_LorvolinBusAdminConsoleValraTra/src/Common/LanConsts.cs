/*
 * Static lookup tables keyed by integer IDs, built once when the class is first used.
 * TabItemLanIdList gives each of the 48 TabItemT values a pair of IDs. The second ID runs from
 * 60209 to 60256, one per tab. The first runs from 60201 to 60208 and then stays at 60208 for tabs
 * 8 through 48. PointDic pairs IDs with input text: mostly single decimal strings, but 64233 and
 * 81893 to 81895 hold several values joined by semicolons. Each initializer entry goes through
 * Add, so a repeated key would throw while the type initializes, and readonly fixes only the
 * references while PointDic lacks even that.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public partial class LanConsts
    {
        /// <summary>
        /// TabItem Lan(key:TabItemT.TabIndex, value:LanId list)
        /// </summary>
        public static readonly Dictionary<TabItemT, List<int>> TabItemLanIdList = new Dictionary<TabItemT, List<int>>()
        {
            { TabItemT.TabIndex1, new List<int>(){ 60201, 60209 } },
            { TabItemT.TabIndex2, new List<int>(){ 60202, 60210 } },
            { TabItemT.TabIndex3, new List<int>(){ 60203, 60211 } },
            { TabItemT.TabIndex4, new List<int>(){ 60204, 60212 } },
            { TabItemT.TabIndex5, new List<int>(){ 60205, 60213 } },
            { TabItemT.TabIndex6, new List<int>(){ 60206, 60214 } },
            { TabItemT.TabIndex7, new List<int>(){ 60207, 60215 } },
            { TabItemT.TabIndex8, new List<int>(){ 60208, 60216 } },
            { TabItemT.TabIndex9, new List<int>(){ 60208, 60217 } },
            { TabItemT.TabIndex10, new List<int>(){ 60208, 60218 } },
            { TabItemT.TabIndex11, new List<int>(){ 60208, 60219 } },
            { TabItemT.TabIndex12, new List<int>(){ 60208, 60220 } },
            { TabItemT.TabIndex13, new List<int>(){ 60208, 60221 } },
            { TabItemT.TabIndex14, new List<int>(){ 60208, 60222 } },
            { TabItemT.TabIndex15, new List<int>(){ 60208, 60223 } },
            { TabItemT.TabIndex16, new List<int>(){ 60208, 60224 } },
            { TabItemT.TabIndex17, new List<int>(){ 60208, 60225 } },
            { TabItemT.TabIndex18, new List<int>(){ 60208, 60226 } },
            { TabItemT.TabIndex19, new List<int>(){ 60208, 60227 } },
            { TabItemT.TabIndex20, new List<int>(){ 60208, 60228 } },
            { TabItemT.TabIndex21, new List<int>(){ 60208, 60229 } },
            { TabItemT.TabIndex22, new List<int>(){ 60208, 60230 } },
            { TabItemT.TabIndex23, new List<int>(){ 60208, 60231 } },
            { TabItemT.TabIndex24, new List<int>(){ 60208, 60232 } },
            { TabItemT.TabIndex25, new List<int>(){ 60208, 60233 } },
            { TabItemT.TabIndex26, new List<int>(){ 60208, 60234 } },
            { TabItemT.TabIndex27, new List<int>(){ 60208, 60235 } },
            { TabItemT.TabIndex28, new List<int>(){ 60208, 60236 } },
            { TabItemT.TabIndex29, new List<int>(){ 60208, 60237 } },
            { TabItemT.TabIndex30, new List<int>(){ 60208, 60238 } },
            { TabItemT.TabIndex31, new List<int>(){ 60208, 60239 } },
            { TabItemT.TabIndex32, new List<int>(){ 60208, 60240 } },
            { TabItemT.TabIndex33, new List<int>(){ 60208, 60241 } },
            { TabItemT.TabIndex34, new List<int>(){ 60208, 60242 } },
            { TabItemT.TabIndex35, new List<int>(){ 60208, 60243 } },
            { TabItemT.TabIndex36, new List<int>(){ 60208, 60244 } },
            { TabItemT.TabIndex37, new List<int>(){ 60208, 60245 } },
            { TabItemT.TabIndex38, new List<int>(){ 60208, 60246 } },
            { TabItemT.TabIndex39, new List<int>(){ 60208, 60247 } },
            { TabItemT.TabIndex40, new List<int>(){ 60208, 60248 } },
            { TabItemT.TabIndex41, new List<int>(){ 60208, 60249 } },
            { TabItemT.TabIndex42, new List<int>(){ 60208, 60250 } },
            { TabItemT.TabIndex43, new List<int>(){ 60208, 60251 } },
            { TabItemT.TabIndex44, new List<int>(){ 60208, 60252 } },
            { TabItemT.TabIndex45, new List<int>(){ 60208, 60253 } },
            { TabItemT.TabIndex46, new List<int>(){ 60208, 60254 } },
            { TabItemT.TabIndex47, new List<int>(){ 60208, 60255 } },
            { TabItemT.TabIndex48, new List<int>(){ 60208, 60256 } },
        };

        /// <summary>
        /// The four IDs are stored as boxed ints in a list of object, in the order written rather
        /// than sorted. A lookup such as Contains(60601) succeeds because a boxed int equals
        /// another boxed int of the same value. A value of another numeric type, such as 60601L,
        /// never matches, since Int32.Equals rejects a boxed Int64.
        /// </summary>
        public static readonly List<object> ImageRotateBy_ViqsSmartCodingChanged = new List<object>()
        {
            60601,

            60613,

            60606,

            60610
        };

        // LAN-ID, InputValue-Text
        public static Dictionary<int, string> PointDic = new Dictionary<int, string>()
        {
            { 60604, "8.3"   }
            , { 60690, "12.5"  }
            , { 61458, "0.08"  }
            , { 61459, "0.1"   }
            , { 61460, "0.17"  }
            , { 61461, "0.2"   }
            , { 61462, "0.28"  }
            , { 61463, "0.33"  }
            , { 61464, "0.42"  }
            , { 61465, "0.5"   }
            , { 64233, "0.1;0.2;0.33;0.5;12.5;0.08;0.17;0.28;0.42" }
            , { 64191, "1.5"   }
            , { 64164, "1.5"   }
            , { 61712, "0.08"  }
            , { 61713, "0.1"   }
            , { 61714, "0.17"  }
            , { 61715, "0.2"   }
            , { 61716, "0.28"  }
            , { 61717, "0.33"  }
            , { 61718, "0.42"  }
            , { 61719, "0.5"   }
            , { 61722, "2.1"   }
            , { 61724, "3.1"   }
            , { 61725, "4.2"   }
            , { 61728, "8.3"   }
            , { 61731, "12.5"  }
            , { 61748, "12.5"  }
            , { 61775, "12.5"  }
            , { 61777, "12.5"  }
            , { 61779, "12.5"  }
            , { 61781, "12.5"  }
            , { 61783, "12.5"  }
            , { 61785, "12.5"  }
            , { 61977, "12.5"  }
            , { 61979, "12.5"  }
            , { 61981, "12.5"  }
            , { 61983, "12.5"  }
            , { 61651, "12.5"  }
            , { 61826, "3.1"   }
            , { 61827, "4.2"   }
            , { 61829, "6.25"  }
            , { 61830, "7.5"   }
            , { 61831, "8.3"   }
            , { 61834, "12.5"  }
            , { 61906, "0.2"   }
            , { 61907, "0.25"  }
            , { 61908, "0.33"  }
            , { 61909, "0.5"   }
            , { 62092, "7.5"   }
            , { 62196, "1.0"   }
            , { 62204, "12.5"  }
            , { 62212, "12.5"  }
            , { 80111, "0.2"   }
            , { 80112, "0.4"   }
            , { 80309, "0.2"   }
            , { 80310, "0.4"   }
            , { 81893, "0.0;0.0" }
            , { 81894, "0.0;0.0" }
            , { 81895, "0.0;0.0" }
            , { 81013, "8.3" }
            , { 81017, "12.5" }
            , { 82760, "4.00" }
            , { 82703, "3.0" },
            { 82704, "3.5" },
            { 82705, "4.0" },
            { 82706, "4.2" },
            { 82707, "4.4" },
            { 82708, "4.5" },
            { 82709, "4.6" },
            { 82710, "4.8" },
            { 82711, "5.0" },
            { 82712, "5.2" },
            { 82713, "5.4" },
            { 82714, "5.5" },
            { 82715, "5.6" },
            { 82716, "5.8" },
            { 82717, "6.0" },
            { 82718, "6.2" },
            { 82719, "6.4" },
            { 82720, "6.5" },
            { 82721, "6.6" },
            { 82722, "6.8" },
            { 82723, "6.9" },
            { 82724, "7.0" },
            { 82725, "7.2" },
            { 82726, "7.5" },
            { 82727, "7.9" },
            { 82728, "8.2" },
            { 82729, "8.5" },
            { 82730, "9.2" },
            { 82731, "9.8" },
            { 82732, "11.5" },
            { 82733, "13.1" },
            { 82734, "16.4" },
            { 82735, "19.7" },
            { 82736, "23.0" },
            { 82737, "26.2" },
            { 82738, "29.5" },
            { 82739, "32.8" },
            { 82749, "39.3" },
            { 82750, "45.9" },
            { 82751, "52.5" },
            { 82752, "59.0" },
            { 82753, "65.6" },
            { 85163, "2.0"},
            { 85164, "2.1"},
            { 85165, "2.2"},
            { 85166, "2.3"},
            { 85167, "2.4"},
            { 85110, "2.5"},
            { 85111, "2.6"},
            { 85112, "2.7"},
            { 85113, "2.8"},
            { 85114, "2.9"},
            { 85115, "3.0"},
            { 85138, "3.1"},
            { 85139, "3.2"},
            { 85140, "3.3"},
            { 85141, "3.4"},
            { 85142, "3.5"},
            { 85143, "3.6"},
            { 85144, "3.7"},
            { 85145, "3.8"},
            { 85146, "3.9"},
            { 85147, "4.0"},
            { 85148, "4.1"},
            { 85149, "4.2"},
            { 85150, "4.3"},
            { 85151, "4.4"},
            { 85152, "4.5"},
            { 85153, "4.6"},
            { 85154, "4.7"},
            { 85155, "4.8"},
            { 85156, "4.9"},
            { 85157, "5.0"}
        };
    }
}
