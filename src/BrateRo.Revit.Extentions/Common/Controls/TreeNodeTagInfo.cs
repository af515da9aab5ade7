/*
 * Holds the Revit category, type and optional family element IDs together with a preview bitmap
 * and a NoImage flag; every value can be replaced after construction through its property.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace BrateRo.Revit.Extentions.Common.Controls {
    public class TreeNodeTagInfo {
        ElementId _categoryId;
        /// <summary>
        /// Stored as passed in; this class never disposes the bitmap, so whoever creates it keeps
        /// that responsibility.
        /// </summary>
        Bitmap _previewImage;
        ElementId _typeId;
        ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag, so it starts false even when the image passed in is
        /// null.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// This overload takes no family ID, so FamilyId stays null until set.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image) {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        /// <summary>
        /// The family ID argument comes before the type ID here, unlike the field order.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }
        /// <summary>
        /// 类ID
        /// </summary>
        public ElementId TypeId {
            get {
                return _typeId;
            }

            set {
                _typeId = value;
            }
        }
        /// <summary>
        /// 族ID
        /// </summary>
        public ElementId FamilyId {
            get {
                return _familyId;
            }
            set {
                _familyId = value;
            }
        }
        /// <summary>
        /// 预览图片
        /// </summary>
        public Bitmap PreviewImage {
            get {
                return _previewImage;
            }
            set {
                _previewImage = value;
            }
        }
        /// <summary>
        /// 类别ID
        /// </summary>
        public ElementId CategoryId {
            get {
                return _categoryId;
            }

            set {
                _categoryId = value;
            }
        }

    }
}
