/*
 * Holds the on-site learning settings as a flat set of string properties, with no methods and no
 * logic of its own. Each property carries an OnsiteExtendAttribute that pairs it with one CgiReqT
 * member, and the lowercase comment above each property gives the key it stands for. The shared
 * settings come first: the learn model, the three model names, the detection levels, the size
 * limits, the nms thresholds, the storage place, the label integration pair, the initialize flag
 * and the websocket port. After them, three model blocks repeat one layout for models 1 to 3. Each
 * block has per-label entries for labels 1 to 5, image augmentation entries, and a per-label
 * augmentation entry.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// Every property is a string, so numbers such as the pixel sizes, the nms thresholds and the
    /// websocket port, and the on/off switches, are kept as raw text. Nothing in the class parses
    /// or checks them, and any property that is never set stays null. To add a setting, add a
    /// property and tag it with its own CgiReqT member. The attribute argument names that enum
    /// member directly, so the code will not compile unless the member exists. Each label group of
    /// a model has six properties: name, falsepositive_switch, lostreport_switch, addtarget_switch,
    /// target and stat. When adding a label or a model, copy the whole group and keep the model and
    /// label numbers in the property name matched to those in the enum member.
    /// </summary>
    public class OnsiteCgiJsonData
    {
        // learn_model
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Learn_Model)]
        public string Learn_Model { get; set; }
        // model1_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_name)]
        public string Model1_Name { get; set; }
        // model2_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_name)]
        public string Model2_Name { get; set; }
        // model3_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_name)]
        public string Model3_Name { get; set; }
        // human_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Human_level)]
        public string Human_level { get; set; }
        // car_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Car_level)]
        public string Car_level { get; set; }
        // bike_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Bike_level)]
        public string Bike_level { get; set; }

        // label1_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Label1_level)]
        public string Label1_level { get; set; }
        // label2_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Label2_level)]
        public string Label2_level { get; set; }
        // label3_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Label3_level)]
        public string Label3_level { get; set; }
        // label4_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Label4_level)]
        public string Label4_level { get; set; }
        // label5_level
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Label5_level)]
        public string Label5_level { get; set; }
        // min_det_size_pixel_long_side
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Min_det_size_pixel_long_side)]
        public string Min_det_size_pixel_long_side { get; set; }
        // min_det_size_pixel_short_side
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Min_det_size_pixel_short_side)]
        public string Min_det_size_pixel_short_side { get; set; }
        // max_det_size_pixel_x
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Max_det_size_pixel_x)]
        public string Max_det_size_pixel_x { get; set; }
        // max_det_size_pixel_y
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Max_det_size_pixel_y)]
        public string Max_det_size_pixel_y { get; set; }
        // false_positive_nms_th_0
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_0)]
        public string False_positive_nms_th_0 { get; set; }
        // false_positive_nms_th_1
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_1)]
        public string False_positive_nms_th_1 { get; set; }
        // false_positive_nms_th_2
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_2)]
        public string False_positive_nms_th_2 { get; set; }
        // false_positive_nms_th_3
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_3)]
        public string False_positive_nms_th_3 { get; set; }
        // false_positive_nms_th_4
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_4)]
        public string False_positive_nms_th_4 { get; set; }
        // lost_report_nms_th_2
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_2)]
        public string Lost_report_nms_th_2 { get; set; }
        // lost_report_nms_th_3
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_3)]
        public string Lost_report_nms_th_3 { get; set; }
        // lost_report_nms_th_4
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_4)]
        public string Lost_report_nms_th_4 { get; set; }
        // data_storage_place
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Data_storage_place)]
        public string Data_storage_place { get; set; }
        // integrate_label01
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Integrate_label_from)]
        public string Integrate_label_from { get; set; }
        // integrate_label02
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Integrate_label_to)]
        public string Integrate_label_to { get; set; }
        // initialize
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Initialize)]
        public string Initialize { get; set; }
        // websocket_port
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Websocket_port)]
        public string Websocket_port { get; set; }
        // model1_label1_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_name)]
        public string Model1_label1_name { get; set; }
        // model1_label1_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_falsepositive_switch)]
        public string Model1_label1_falsepositive_switch { get; set; }
        // model1_label1_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_lostreport_switch)]
        public string Model1_label1_lostreport_switch { get; set; }
        // model1_label1_addtarget_switch,
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_addtarget_switch)]
        public string Model1_label1_addtarget_switch { get; set; }
        // model1_label1_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_target)]
        public string Model1_label1_target { get; set; }
        // model1_label1_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_stat)]
        public string Model1_label1_stat { get; set; }
        // model1_image_rotation_90
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_rotation_90)]
        public string Model1_image_rotation_90 { get; set; }
        // model1_image_rotation_180
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_rotation_180)]
        public string Model1_image_rotation_180 { get; set; }
        // model1_image_rotation_270
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_rotation_270)]
        public string Model1_image_rotation_270 { get; set; }
        // model1_image_flip_verticaly
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_imade_flip_verticaly)]
        public string Model1_imade_flip_verticaly { get; set; }
        // model1_image_flip_holizontally
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_imade_flip_holizontally)]
        public string Model1_imade_flip_holizontally { get; set; }
        // model1_image_brightness_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_brightness_switch)]
        public string Model1_image_brightness_switch { get; set; }
        // model1_image_low_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_low_brightness)]
        public string Model1_image_low_brightness { get; set; }
        // model1_image_high_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_high_brightness)]
        public string Model1_image_high_brightness { get; set; }
        // model1_image_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_grayscale)]
        public string Model1_image_grayscale { get; set; }
        // model1_image_add_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_image_add_grayscale)]
        public string Model1_image_add_grayscale { get; set; }
        // model1_label1_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label1_augmentation)]
        public string Model1_label1_augmentation { get; set; }
        // model1_label2_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_augmentation)]
        public string Model1_label2_augmentation { get; set; }
        // model1_label3_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_augmentation)]
        public string Model1_label3_augmentation { get; set; }
        // model1_label4_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_augmentation)]
        public string Model1_label4_augmentation { get; set; }
        // model1_label5_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_augmentation)]
        public string Model1_label5_augmentation { get; set; }

        // model1_label2_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_name)]
        public string Model1_label2_name { get; set; }
        // model1_label2_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_falsepositive_switch)]
        public string Model1_label2_falsepositive_switch { get; set; }
        // model1_label2_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_lostreport_switch)]
        public string Model1_label2_lostreport_switch { get; set; }
        // model1_label2_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_addtarget_switch)]
        public string Model1_label2_addtarget_switch { get; set; }
        // model1_label2_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_target)]
        public string Model1_label2_target { get; set; }
        // model1_label2_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label2_stat)]
        public string Model1_label2_stat { get; set; }

        // model1_label3_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_name)]
        public string Model1_label3_name { get; set; }
        // model1_label3_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_falsepositive_switch)]
        public string Model1_label3_falsepositive_switch { get; set; }
        // model1_label3_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_lostreport_switch)]
        public string Model1_label3_lostreport_switch { get; set; }
        // model1_label3_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_addtarget_switch)]
        public string Model1_label3_addtarget_switch { get; set; }
        // model1_label3_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_target)]
        public string Model1_label3_target { get; set; }
        // model1_label3_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label3_stat)]
        public string Model1_label3_stat { get; set; }

        // model1_label4_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_name)]
        public string Model1_label4_name { get; set; }
        // model1_label4_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_falsepositive_switch)]
        public string Model1_label4_falsepositive_switch { get; set; }
        // model1_label4_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_lostreport_switch)]
        public string Model1_label4_lostreport_switch { get; set; }
        // model1_label4_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_addtarget_switch)]
        public string Model1_label4_addtarget_switch { get; set; }
        // model1_label4_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_target)]
        public string Model1_label4_target { get; set; }
        // model1_label4_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label4_stat)]
        public string Model1_label4_stat { get; set; }

        // model1_label5_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_name)]
        public string Model1_label5_name { get; set; }
        // model1_label5_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_falsepositive_switch)]
        public string Model1_label5_falsepositive_switch { get; set; }
        // model1_label5_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_lostreport_switch)]
        public string Model1_label5_lostreport_switch { get; set; }
        // model1_label5_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_addtarget_switch)]
        public string Model1_label5_addtarget_switch { get; set; }
        // model1_label5_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_target)]
        public string Model1_label5_target { get; set; }
        // model1_label5_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model1_label5_stat)]
        public string Model1_label5_stat { get; set; }

        // model2_label1_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_name)]
        public string Model2_label1_name { get; set; }
        // model2_label1_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_falsepositive_switch)]
        public string Model2_label1_falsepositive_switch { get; set; }
        // model2_label1_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_lostreport_switch)]
        public string Model2_label1_lostreport_switch { get; set; }
        // model2_label1_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_addtarget_switch)]
        public string Model2_label1_addtarget_switch { get; set; }
        // model2_label1_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_target)]
        public string Model2_label1_target { get; set; }
        // model2_label1_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_stat)]
        public string Model2_label1_stat { get; set; }

        // model2_image_rotation_90
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_rotation_90)]
        public string Model2_image_rotation_90 { get; set; }
        // model2_image_rotation_180
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_rotation_180)]
        public string Model2_image_rotation_180 { get; set; }
        // model2_image_rotation_270
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_rotation_270)]
        public string Model2_image_rotation_270 { get; set; }
        // model2_image_flip_verticaly
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_imade_flip_verticaly)]
        public string Model2_imade_flip_verticaly { get; set; }
        // model2_image_flip_holizontally
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_imade_flip_holizontally)]
        public string Model2_imade_flip_holizontally { get; set; }
        // model2_image_brightness_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_brightness_switch)]
        public string Model2_image_brightness_switch { get; set; }
        // model2_image_low_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_low_brightness)]
        public string Model2_image_low_brightness { get; set; }
        // model2_image_high_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_high_brightness)]
        public string Model2_image_high_brightness { get; set; }
        // model2_image_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_grayscale)]
        public string Model2_image_grayscale { get; set; }
        // model2_image_add_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_image_add_grayscale)]
        public string Model2_image_add_grayscale { get; set; }
        // model2_label1_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label1_augmentation)]
        public string Model2_label1_augmentation { get; set; }
        // model2_label2_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_augmentation)]
        public string Model2_label2_augmentation { get; set; }
        // model2_label3_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_augmentation)]
        public string Model2_label3_augmentation { get; set; }
        // model2_label4_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_augmentation)]
        public string Model2_label4_augmentation { get; set; }
        // model2_label5_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_augmentation)]
        public string Model2_label5_augmentation { get; set; }
        
        // model2_label2_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_name)]
        public string Model2_label2_name { get; set; }
        // model2_label2_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_falsepositive_switch)]
        public string Model2_label2_falsepositive_switch { get; set; }
        // model2_label2_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_lostreport_switch)]
        public string Model2_label2_lostreport_switch { get; set; }
        // model2_label2_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_addtarget_switch)]
        public string Model2_label2_addtarget_switch { get; set; }
        // model2_label2_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_target)]
        public string Model2_label2_target { get; set; }
        // model2_label2_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label2_stat)]
        public string Model2_label2_stat { get; set; }

        // model2_label3_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_name)]
        public string Model2_label3_name { get; set; }
        // model2_label3_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_falsepositive_switch)]
        public string Model2_label3_falsepositive_switch { get; set; }
        // model2_label3_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_lostreport_switch)]
        public string Model2_label3_lostreport_switch { get; set; }
        // model2_label3_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_addtarget_switch)]
        public string Model2_label3_addtarget_switch { get; set; }
        // model2_label3_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_target)]
        public string Model2_label3_target { get; set; }
        // model2_label3_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label3_stat)]
        public string Model2_label3_stat { get; set; }

        // model2_label4_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_name)]
        public string Model2_label4_name { get; set; }
        // model2_label4_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_falsepositive_switch)]
        public string Model2_label4_falsepositive_switch { get; set; }
        // model2_label4_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_lostreport_switch)]
        public string Model2_label4_lostreport_switch { get; set; }
        // model2_label4_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_addtarget_switch)]
        public string Model2_label4_addtarget_switch { get; set; }
        // model2_label4_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_target)]
        public string Model2_label4_target { get; set; }
        // model2_label4_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label4_stat)]
        public string Model2_label4_stat { get; set; }

        // model2_label5_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_name)]
        public string Model2_label5_name { get; set; }
        // model2_label5_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_falsepositive_switch)]
        public string Model2_label5_falsepositive_switch { get; set; }
        // model2_label5_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_lostreport_switch)]
        public string Model2_label5_lostreport_switch { get; set; }
        // model2_label5_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_addtarget_switch)]
        public string Model2_label5_addtarget_switch { get; set; }
        // model2_label5_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_target)]
        public string Model2_label5_target { get; set; }
        // model2_label5_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model2_label5_stat)]
        public string Model2_label5_stat { get; set; }

        // model3_label1_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_name)]
        public string Model3_label1_name { get; set; }
        // model3_label1_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_falsepositive_switch)]
        public string Model3_label1_falsepositive_switch { get; set; }
        // model3_label1_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_lostreport_switch)]
        public string Model3_label1_lostreport_switch { get; set; }
        // model3_label1_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_addtarget_switch)]
        public string Model3_label1_addtarget_switch { get; set; }
        // model3_label1_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_target)]
        public string Model3_label1_target { get; set; }
        // model3_label1_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_stat)]
        public string Model3_label1_stat { get; set; }

        // model3_image_rotation_90
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_rotation_90)]
        public string Model3_image_rotation_90 { get; set; }
        // model3_image_rotation_180
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_rotation_180)]
        public string Model3_image_rotation_180 { get; set; }
        // model3_image_rotation_270
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_rotation_270)]
        public string Model3_image_rotation_270 { get; set; }
        // model3_image_flip_verticaly
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_imade_flip_verticaly)]
        public string Model3_imade_flip_verticaly { get; set; }
        // model3_image_flip_holizontally
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_imade_flip_holizontally)]
        public string Model3_imade_flip_holizontally { get; set; }
        // model3_image_brightness_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_brightness_switch)]
        public string Model3_image_brightness_switch { get; set; }
        // model3_image_low_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_low_brightness)]
        public string Model3_image_low_brightness { get; set; }
        // model3_image_high_brightness
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_high_brightness)]
        public string Model3_image_high_brightness { get; set; }
        // model3_image_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_grayscale)]
        public string Model3_image_grayscale { get; set; }
        // model3_image_add_grayscale
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_image_add_grayscale)]
        public string Model3_image_add_grayscale { get; set; }
        // model3_label1_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label1_augmentation)]
        public string Model3_label1_augmentation { get; set; }
        // model3_label2_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_augmentation)]
        public string Model3_label2_augmentation { get; set; }
        // model3_label3_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_augmentation)]
        public string Model3_label3_augmentation { get; set; }
        // model3_label4_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_augmentation)]
        public string Model3_label4_augmentation { get; set; }
        // model3_label5_augmentation
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_augmentation)]
        public string Model3_label5_augmentation { get; set; }
        
        // model3_label2_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_name)]
        public string Model3_label2_name { get; set; }
        // model3_label2_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_falsepositive_switch)]
        public string Model3_label2_falsepositive_switch { get; set; }
        // model3_label2_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_lostreport_switch)]
        public string Model3_label2_lostreport_switch { get; set; }
        // model3_label2_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_addtarget_switch)]
        public string Model3_label2_addtarget_switch { get; set; }
        // model3_label2_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_target)]
        public string Model3_label2_target { get; set; }
        // model3_label2_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label2_stat)]
        public string Model3_label2_stat { get; set; }

        // model3_label3_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_name)]
        public string Model3_label3_name { get; set; }
        // model3_label3_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_falsepositive_switch)]
        public string Model3_label3_falsepositive_switch { get; set; }
        // model3_label3_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_lostreport_switch)]
        public string Model3_label3_lostreport_switch { get; set; }
        // model3_label3_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_addtarget_switch)]
        public string Model3_label3_addtarget_switch { get; set; }
        // model3_label3_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_target)]
        public string Model3_label3_target { get; set; }
        // model3_label3_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label3_stat)]
        public string Model3_label3_stat { get; set; }

        // model3_label4_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_name)]
        public string Model3_label4_name { get; set; }
        // model3_label4_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_falsepositive_switch)]
        public string Model3_label4_falsepositive_switch { get; set; }
        // model3_label4_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_lostreport_switch)]
        public string Model3_label4_lostreport_switch { get; set; }
        // model3_label4_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_addtarget_switch)]
        public string Model3_label4_addtarget_switch { get; set; }
        // model3_label4_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_target)]
        public string Model3_label4_target { get; set; }
        // model3_label4_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label4_stat)]
        public string Model3_label4_stat { get; set; }

        // model3_label5_name
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_name)]
        public string Model3_label5_name { get; set; }
        // model3_label5_falsepositive_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_falsepositive_switch)]
        public string Model3_label5_falsepositive_switch { get; set; }
        // model3_label5_lostreport_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_lostreport_switch)]
        public string Model3_label5_lostreport_switch { get; set; }
        // model3_label5_addtarget_switch
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_addtarget_switch)]
        public string Model3_label5_addtarget_switch { get; set; }
        // model3_label5_target
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_target)]
        public string Model3_label5_target { get; set; }
        // model3_label5_stat
        [OnsiteExtendAttribute(CgiReqT.AI_OnsiteLearn_Model3_label5_stat)]
        public string Model3_label5_stat { get; set; }
    }
}
