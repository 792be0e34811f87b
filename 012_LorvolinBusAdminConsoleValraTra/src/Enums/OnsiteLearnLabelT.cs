/*
 * Lists the three on-site learning label choices that the admin console can offer for AI detection
 * targets. Each member's Enum attribute pairs it with a short value string, a GMessageCode entry,
 * the All_Camera mask and the same twenty CgiReqT entries. The attribute is the only place these
 * links are kept, so changing a label means editing its attribute.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum OnsiteLearnLabelT
    {
        /// <summary>
        /// Value string "1", while the member's implicit integer is 0. The CgiReqT list holds five
        /// VMD label targets, then labels one to five for Model1, Model2 and Model3, giving twenty
        /// entries.
        /// </summary>
        [Enum(OnsiteLearnLabelT.OnsiteLearnLabel_1, "1", GMessageCode.ID_87007, CameraTypeT.All_Camera
            , CgiReqT.AI_VMD_label1_target
            , CgiReqT.AI_VMD_label2_target
            , CgiReqT.AI_VMD_label3_target
            , CgiReqT.AI_VMD_label4_target
            , CgiReqT.AI_VMD_label5_target
            , CgiReqT.AI_OnsiteLearn_Model1_label1_target
            , CgiReqT.AI_OnsiteLearn_Model1_label2_target
            , CgiReqT.AI_OnsiteLearn_Model1_label3_target
            , CgiReqT.AI_OnsiteLearn_Model1_label4_target
            , CgiReqT.AI_OnsiteLearn_Model1_label5_target
            , CgiReqT.AI_OnsiteLearn_Model2_label1_target
            , CgiReqT.AI_OnsiteLearn_Model2_label2_target
            , CgiReqT.AI_OnsiteLearn_Model2_label3_target
            , CgiReqT.AI_OnsiteLearn_Model2_label4_target
            , CgiReqT.AI_OnsiteLearn_Model2_label5_target
            , CgiReqT.AI_OnsiteLearn_Model3_label1_target
            , CgiReqT.AI_OnsiteLearn_Model3_label2_target
            , CgiReqT.AI_OnsiteLearn_Model3_label3_target
            , CgiReqT.AI_OnsiteLearn_Model3_label4_target
            , CgiReqT.AI_OnsiteLearn_Model3_label5_target
            )]
        OnsiteLearnLabel_1,

        /// <summary>
        /// Value string "2" with implicit integer 1, so the integer always runs one below the
        /// string. The twenty CgiReqT entries match OnsiteLearnLabel_1 in content and order.
        /// </summary>
        [Enum(OnsiteLearnLabelT.OnsiteLearnLabel_2, "2", GMessageCode.ID_87008, CameraTypeT.All_Camera
            , CgiReqT.AI_VMD_label1_target
            , CgiReqT.AI_VMD_label2_target
            , CgiReqT.AI_VMD_label3_target
            , CgiReqT.AI_VMD_label4_target
            , CgiReqT.AI_VMD_label5_target
            , CgiReqT.AI_OnsiteLearn_Model1_label1_target
            , CgiReqT.AI_OnsiteLearn_Model1_label2_target
            , CgiReqT.AI_OnsiteLearn_Model1_label3_target
            , CgiReqT.AI_OnsiteLearn_Model1_label4_target
            , CgiReqT.AI_OnsiteLearn_Model1_label5_target
            , CgiReqT.AI_OnsiteLearn_Model2_label1_target
            , CgiReqT.AI_OnsiteLearn_Model2_label2_target
            , CgiReqT.AI_OnsiteLearn_Model2_label3_target
            , CgiReqT.AI_OnsiteLearn_Model2_label4_target
            , CgiReqT.AI_OnsiteLearn_Model2_label5_target
            , CgiReqT.AI_OnsiteLearn_Model3_label1_target
            , CgiReqT.AI_OnsiteLearn_Model3_label2_target
            , CgiReqT.AI_OnsiteLearn_Model3_label3_target
            , CgiReqT.AI_OnsiteLearn_Model3_label4_target
            , CgiReqT.AI_OnsiteLearn_Model3_label5_target
            )]
        OnsiteLearnLabel_2,

        /// <summary>
        /// Value string "3" with implicit integer 2. The CgiReqT list is the same twenty entries as
        /// the other two members. A request added to only one member's list would make the three
        /// members cover different settings.
        /// </summary>
        [Enum(OnsiteLearnLabelT.OnsiteLearnLabel_3, "3", GMessageCode.ID_87009, CameraTypeT.All_Camera
            , CgiReqT.AI_VMD_label1_target
            , CgiReqT.AI_VMD_label2_target
            , CgiReqT.AI_VMD_label3_target
            , CgiReqT.AI_VMD_label4_target
            , CgiReqT.AI_VMD_label5_target
            , CgiReqT.AI_OnsiteLearn_Model1_label1_target
            , CgiReqT.AI_OnsiteLearn_Model1_label2_target
            , CgiReqT.AI_OnsiteLearn_Model1_label3_target
            , CgiReqT.AI_OnsiteLearn_Model1_label4_target
            , CgiReqT.AI_OnsiteLearn_Model1_label5_target
            , CgiReqT.AI_OnsiteLearn_Model2_label1_target
            , CgiReqT.AI_OnsiteLearn_Model2_label2_target
            , CgiReqT.AI_OnsiteLearn_Model2_label3_target
            , CgiReqT.AI_OnsiteLearn_Model2_label4_target
            , CgiReqT.AI_OnsiteLearn_Model2_label5_target
            , CgiReqT.AI_OnsiteLearn_Model3_label1_target
            , CgiReqT.AI_OnsiteLearn_Model3_label2_target
            , CgiReqT.AI_OnsiteLearn_Model3_label3_target
            , CgiReqT.AI_OnsiteLearn_Model3_label4_target
            , CgiReqT.AI_OnsiteLearn_Model3_label5_target
            )]
        OnsiteLearnLabel_3
    }
}
