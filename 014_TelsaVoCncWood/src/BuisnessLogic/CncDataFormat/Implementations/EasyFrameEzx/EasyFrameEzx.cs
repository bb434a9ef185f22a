/*
 * Converts an EZF batch into a flat EZX data model. It walks jobs, bundles, building components
 * and parts, and emits one EzxPart per EZF part with its job, bundle and component names,
 * material, part type and copied 2D point lists. Each part also gets optional data, including a
 * hole diameter taken from a matching Revit element when that element exposes a hole radius
 * parameter. The nested classes are plain settable properties with XmlSerializer attributes.
 * SourceApplication is stamped only after all parts have been built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using TelsaVo.CncWood.Common;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TelsaVo.ElementUtils.Extentions;
using TelsaVo.Revit.Extentions.UnitExtentions;
using TelsaVo.Revit.UnitUtilities;
using TelsaVo.ElementUtils;
using System;

namespace TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// This is the root of the output. Both members start non-null, so the builder can add
        /// parts without any setup.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            /// <summary>
            /// This stays null by default. CreateEzxFromEzfBatch assigns it for every part it
            /// builds.
            /// </summary>
            public Optional Optionals { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }
            /// <summary>
            /// XmlIgnore keeps the flag itself out of the XML; the flag only drives
            /// ShouldSerializeDiameter.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; }
            /// <summary>
            /// XmlSerializer finds ShouldSerialize plus the property name by convention. Diameter
            /// is therefore written only when SerializeDiameter is true, rather than as a zero on
            /// every part without a hole.
            /// </summary>
            public bool ShouldSerializeDiameter() { return SerializeDiameter; }
            public List<string> Instructions { get; set; } = new List<string>();
        }
        
        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters
        {
        }

        /// <summary>
        /// Output parts follow the nesting order of jobs, bundles, components and parts.
        /// structuralElements may be null, in which case no part gets a diameter.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            EasyFrameData ezxFrameData = new EasyFrameData();
            foreach(var job in ezfBatch.Jobs)
            {
                foreach(var bundle in job.Bundles)
                {
                    foreach(var buildingComponent in bundle.BuildingComponents)
                    {
                        foreach(var ezfPart in buildingComponent.Parts)
                        {
                            // The points are copied into new EzxPoint2d objects, so the output
                            // shares no point instances with the EZF batch. A null point list
                            // would make Select throw here.
                            EzxPart ezxPart = new EzxPart()
                            {
                                JobName = job.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = buildingComponent.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                }).ToList()
                            };
                            // DoNotCut is the inverse of the part's CutMe flag.
                            Optional opts = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = ezfPart.CutMe == false,
                            };
                            // Elements are matched on PartUniqueId, and Find returns the first
                            // match. The null-conditional yields null when the list itself is
                            // null.
                            var matchingStructuralElement = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (matchingStructuralElement != null)
                            {
                                // A part gets a diameter only when its matched element returns
                                // this parameter. The serialize flag is set together with the
                                // value so that the two stay in step.
                                Parameter holeRadiusParameter = matchingStructuralElement.E.GetTypeParameter("Hole Radius");
                                if(holeRadiusParameter != null)
                                {
                                    opts.SerializeDiameter = true;
                                    // The radius is doubled to a diameter while still in API
                                    // units, for example a radius of 0.25 becomes 0.5.
                                    opts.Diameter = holeRadiusParameter.GetParameterValueAsDoubleNotNullable() * 2.0;
                                    // The helper rounds to three places and Math.Round then rounds
                                    // to two. If the helper returns 0.438, the result is 0.44.
                                    // Math.Round defaults to banker's rounding, so 0.125 would
                                    // become 0.12.
                                    opts.Diameter = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(opts.Diameter, matchingStructuralElement.E.Document, 3), 2);
                                }
                            }
                            ezxPart.Optionals = opts;
                            ezxFrameData.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }

            // This is set once after the loops, from the running package's display name and
            // display version joined by a space.
            ezxFrameData.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
            return ezxFrameData;
        }
    }
}
