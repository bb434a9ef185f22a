namespace TelsaVo.CompoundStructureExtensions.Classes;

public class CompoundStructureLayerInfo
{
}
