namespace TelsaVo.GeometryAnalyzer.Models;

public class CutInfo
{
}
