namespace TelsaVo.GeometryAnalyzer.Models;

public class FaceInfo
{
}
