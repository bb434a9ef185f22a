namespace TelsaVo.CncWood.ExporterConfiguration;

public class FrameAnalyzerConfiguration
{
}
