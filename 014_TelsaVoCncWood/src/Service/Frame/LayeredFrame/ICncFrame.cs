namespace TelsaVo.CncWood.Service.Frame.LayeredFrame;

public interface ICncFrame
{
}
