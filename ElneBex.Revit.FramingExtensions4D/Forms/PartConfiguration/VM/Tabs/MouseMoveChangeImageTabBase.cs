/*
 * Base for tabs that show a 2D inner image and a 3D outer image and swap them while the mouse
 * hovers over a caption. A subclass sets BaseImagePath and BaseImageName, then calls
 * SetDefaultImages. Every image assignment goes through GetBaseImagePath, which moves the folder
 * according to GLOBAL_STATE's frame host type and steel tool flag. MouseEnterCommand passes a
 * hovered UiGroupCaption whose image suffixes select variant files, and MouseLeaveCommand restores
 * the defaults. The global state is read on every image change, not only once at construction.
 */
using ElneBex.CommonControls.UI.TreeConfiguration.Classes;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ElneBex.Wpf.Extensions.Base;
using ElneBex.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using System.Windows.Input;
using System.Xml.Serialization;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Public fields that must be set before SetDefaultImages or any mouse command runs,
        /// because every image URI is concatenated from them.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        #region Constructors.

        /// <summary>
        /// Passes null add and remove actions to the base tab.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) :
            base(addTabAction, removeTabAction)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        #endregion Constructors.

        /// <summary>
        /// Sets both images with an empty suffix. For example, a BaseImageName of CNC_Mark_Tab
        /// gives CNC_Mark_Tab_3D.png as the outer image and CNC_Mark_Tab_2D.png as the inner image.
        /// MouseLeave calls it to undo a hover.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");

        }

        /// <summary>
        /// Sets the outer 3D image. A null, empty or whitespace parameter counts as no suffix, and
        /// the suffix A gives Name_3D_A.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Swaps the resource folder prefix according to the global state. A path containing
        /// NonSheathingParts uses the NonSheathingParts\Images prefix, and any other path uses
        /// Resources\Images. A host type other than Wood picks ImagesFloorMetal for the steel tool
        /// and ImagesFloorWood otherwise. A Wood host picks ImagesM for the steel tool, and
        /// otherwise the path is returned unchanged. For example, ...Resources\Images\Tabs\CNC\ on
        /// a Wood host with the steel tool becomes ...Resources\ImagesM\Tabs\CNC\. A path that
        /// lacks the prefix is not changed by Replace.
        /// </summary>
        private string GetBaseImagePath()
        {
            string toReplace = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                toReplace = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // Host type is checked before the steel flag, so a non-Wood host never reaches the
                // ImagesM replacement.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostTypesEnum.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }

            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostTypesEnum.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(toReplace, "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            return BaseImagePath;
        }

        /// <summary>
        /// Same rule as SetSecondaryImage, applied to the inner 2D image.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created on the first get and cached after that, and the setter can replace it. XmlIgnore
        /// keeps the command out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseEnter(param);
                    });
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes anything; a null or other parameter leaves the
        /// images as they are. Each image independently takes the caption's suffix, or the default
        /// when its suffix is blank. Any exception raised while setting the images is swallowed.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    var mouseEnterParameter = param as UiGroupCaption;
                    if (mouseEnterParameter != null)
                    {
                        if (!string.IsNullOrWhiteSpace(mouseEnterParameter.DisplayImage))
                        {
                            this.SetPrimaryImage(mouseEnterParameter.DisplayImage);
                        }
                        else
                        {
                            this.SetPrimaryImage("");
                        }
                        if (!string.IsNullOrWhiteSpace(mouseEnterParameter.DisplayImageSecondary))
                        {
                            this.SetSecondaryImage(mouseEnterParameter.DisplayImageSecondary);
                        }
                        else
                        {
                            this.SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The parameter is ignored; both images always revert to their defaults.
        /// </summary>
        private void MouseLeave(object param)
        {
            this.SetDefaultImages();
        }
    }
}
