namespace TelsaVo.CncWood.Service.CncDataFormat;

public class LayeredHostM
{
}
