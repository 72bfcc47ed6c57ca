namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// 车号绘制
    /// </summary>
    public class DrawingTruckNo
    {
    }
}
