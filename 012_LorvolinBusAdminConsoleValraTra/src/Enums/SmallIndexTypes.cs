namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Index of a figure's point count in the pairs DrawGraphicsHelper compares.
    /// </summary>
    public enum DrawFigureTypePosCountT
    {
        FigureDrawType_PosCount0 = 0,
        FigureDrawType_PosCount1 = 1,
    }

    /// <summary>
    /// Point counts DrawGraphicsHelper checks a figure against.
    /// </summary>
    public enum DrawPosCountT
    {
        PosCount1 = 1,
        PosCount2 = 2,
        PosCount3 = 3,
    }

    /// <summary>
    /// Keys of the on-site learning function list, in the order the list shows them.
    /// </summary>
    public enum ObjectDetFunctionType
    {
        OthersObject = 0,
        AddTarget = 1,
        FalsePositive = 2,
        LostReport = 3,
    }

    /// <summary>
    /// Keys of the on-site learning object list (objects 1 to 5).
    /// </summary>
    public enum ObjectDetType
    {
        Object1 = 1,
        Object2 = 2,
        Object3 = 3,
        Object4 = 4,
        Object5 = 5,
    }

    /// <summary>
    /// Keys of the on-site learning colour list.
    /// </summary>
    public enum ColorDistinctionType
    {
        Color = 0,
        Gray = 1,
    }

    /// <summary>
    /// Learning model numbers; the keys 1 to 3 of the model list.
    /// </summary>
    public enum LearnSaveImageCintorl
    {
        Model1 = 1,
        Model2 = 2,
        Model3 = 3,
    }

    /// <summary>
    /// Position of each request in a row of PageSwitch.ExtTableTime
    /// (begin hour, begin minute, end hour, end minute, time mode).
    /// </summary>
    public enum ExtTableTimeT
    {
        HourB = 0,
        MinuteB = 1,
        HourE = 2,
        MinuteE = 3,
        ExtTimeMode = 4,
    }

    /// <summary>
    /// Date display formats, in the order of TimeFormatT (the Display_format choices).
    /// </summary>
    public enum SDisplayFormatT
    {
        DMY = 0,
        MDY = 1,
        DBM = 2,
        YMD = 3,
        MBD = 4,
    }
}
