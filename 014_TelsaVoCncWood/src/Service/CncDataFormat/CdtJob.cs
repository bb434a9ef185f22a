/*
 * Pairs a file name with a list of LayeredHostM frames; the list starts empty rather than null, so
 * items can be added at once.
 */
using TelsaVo.CncWood.Service.CncDataFormat;
using System.Collections.Generic;

namespace TelsaVo.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }        
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }
}
