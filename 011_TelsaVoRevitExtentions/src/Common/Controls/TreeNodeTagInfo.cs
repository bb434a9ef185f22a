/*
 * Carries a Revit category id, type id, optional family id and a preview bitmap together as one
 * mutable value, plus a NoImage flag that callers set themselves. Both constructors fill the ids
 * and the image, and each property then reads or replaces its field directly, with no checks.
 */
using Autodesk.Revit.DB;
using System.Drawing;
using System.Drawing.Imaging;

namespace TelsaVo.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private Autodesk.Revit.DB.ElementId _categoryId;
        private System.Drawing.Bitmap _previewImage;
        private Autodesk.Revit.DB.ElementId _typeId;
        private Autodesk.Revit.DB.ElementId _familyId;
        /// <summary>
        /// Neither constructor sets this, so it starts false until a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves the family id unset, so FamilyId reads null until it is assigned.
        /// </summary>
        public TreeNodeTagInfo(Autodesk.Revit.DB.ElementId catId, Autodesk.Revit.DB.ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(Autodesk.Revit.DB.ElementId catId,Autodesk.Revit.DB.ElementId famId, Autodesk.Revit.DB.ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public Autodesk.Revit.DB.ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }

        public Autodesk.Revit.DB.ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }

        /// <summary>
        /// Holds the bitmap reference as given; the image is neither copied nor disposed here.
        /// </summary>
        public System.Drawing.Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }
        public Autodesk.Revit.DB.ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
}
