/*
 * Bundles a Revit category id, family id, type id and a preview bitmap, plus a separate NoImage
 * flag, into one mutable object whose values can all be replaced after construction.
 */
using System.Drawing;

using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        /// <summary>
        /// Only the four-argument constructor or the FamilyId setter assigns this, so an object
        /// built with three arguments keeps it null.
        /// </summary>
        private ElementId _familyId;

        /// <summary>
        /// Set independently of PreviewImage; nothing here keeps the two consistent.
        /// </summary>
        public bool NoImage { get;set; }

        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        #region home-made

        /// <summary>
        /// Stores each argument as given, with no null checks.
        /// </summary>
        public TreeNodeTagInfo(
            ElementId catId,
            ElementId famId,
            ElementId typeId,
            Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

        #endregion
    }
}
