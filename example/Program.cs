// The one short example: reads an EZF batch from batch.json beside the program, builds the EZX model
// from it and writes that as XML to standard output.
using System;
using System.IO;
using System.Xml.Serialization;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using TelsaVo.CommonControls.HelperClasses;
using Batch = TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf.EasyFrameEzf.Batch;

var batch = JsonDeserializer<Batch>.DeserializeJsonFromPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "batch.json"));

// Outside Revit there are no structural elements to match, so no part gets a diameter.
var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, null);
new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
Console.WriteLine();
