/// <summary>
/// 建筑完成的界面
/// </summary>
public class BuildingFinishView : YcPanel
{
}
