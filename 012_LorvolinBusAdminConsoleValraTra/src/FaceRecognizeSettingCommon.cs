/*
 * Plain property containers: DetObjectDataList wraps a list of DetObejctData rows, each with a
 * number, a name, a delete flag and two int-keyed combo box sources with their selected indexes.
 */
using System.Collections.Generic;

public class DetObjectDataList
{
    public List<DetObejctData> DetObejctDatas { get; set; }
}

public class DetObejctData
{
    public string No { get; set; }
    public Dictionary<int,string> DetFunctionComboxSource { get; set; }
    public int DetFunctionComboxIndex { get; set; }
    public string Name { get; set; }
    public Dictionary<int, string> DetObjectComboxSource { get; set; }
    public int DetObjectComboxIndex { get; set; }
    public bool IsDelete { get; set; }

}
