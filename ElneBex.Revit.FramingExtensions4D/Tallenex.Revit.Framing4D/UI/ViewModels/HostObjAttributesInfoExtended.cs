/*
 * Extends host object attributes with UI-only data for a wall, floor or similar type: a lazily
 * built preview image and a visibility flag for curtain wall settings. The Revit type and the
 * preview are excluded from XML, so only CurtainWallCenterlineIsInCoreLayer and base data are
 * serialized.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using ElneBex.ElementUtils.ElementTypeUtils;
using ElneBex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Tallenex.Revit.Framing4D.UI.ViewModels;

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        private BitmapSource _previewImage;

        [XmlIgnore]
        public BitmapSource PreviewImage
        {
            get
            {
                // Built on the first read that has a host type and then cached; while
                // FrameHostType is null it returns null and tries again on the next read. Changing
                // FrameHostType later does not reset the cached image.
                if (_previewImage == null && FrameHostType != null)
                     _previewImage = FrameHostType.GetPreviewImage(new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32));
                 return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public HostObjAttributesInfoExtended() { }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Visible only for a WallType of curtain kind; any other host type, or none,
                // collapses the settings.
                if (FrameHostType is WallType wallType && wallType.Kind == WallKind.Curtain)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer{ get; set; }

        /// <summary>
        /// The host type is handed to the base and also kept in FrameHostType, which the preview
        /// and curtain check read.
        /// </summary>
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
    }
