/*
 * Supplies the blue look for the navigator controls by turning enum targets into concrete drawing
 * values. Each lookup is a switch on its target that builds its result at call time, from RGB
 * literals, images fetched by string key from the ImageStore.Instance singleton, or wrapper
 * objects such as TiledImage, ImageFrame, gradient descriptors and frames. The lookups are linked
 * only through GetImage and GetColor: some cases reuse other targets from them instead of
 * repeating a literal. A target with no case throws ArgumentException, so each new enum member
 * needs a case in the matching method.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Drawing = System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Concrete NavigatorSkin that keeps no fields, so every value is rebuilt or fetched again on
	/// each call and no call order is required.
	/// </summary>
	internal class BlueNavigatorSkin : NavigatorSkin
	{
		/// <summary>
		/// Nothing is prepared here because every lookup reads ImageStore.Instance or literals when
		/// it is called.
		/// </summary>
		public BlueNavigatorSkin()
		{
            // Nothing to do...
		}

        /// <summary>
        /// Maps each ImageTarget to an image fetched by string key from ImageStore.Instance, except
        /// the minimize and restore arrows, which are derived from another target; unknown targets
        /// throw ArgumentException.
        /// </summary>
        internal override Drawing.Image GetImage(ImageTarget target)
        {
            switch(target)
            {
                case ImageTarget.NavigatorGroupDefaultIconLarge:
                    // The string keys must match names held by ImageStore, and they often differ
                    // from the enum member name, so renaming either side needs care.
                    return ImageStore.Instance.GetImage("NavigatorGroupDefaultIconLarge");

                case ImageTarget.NavigatorDefaultIconLarge:
                    return ImageStore.Instance.GetImage("NavigatorsDefaultIcon_32");

                case ImageTarget.NavigatorDefaultIconSmall:
                    return ImageStore.Instance.GetImage("NavigatorsDefaultIcon_16");

                case ImageTarget.AccessNavigatorFilterBar:
                    return ImageStore.Instance.GetImage("AccessNavigator_FilterBar");

                case ImageTarget.AccessNavigatorFilterBarHover:
                    return ImageStore.Instance.GetImage("AccessNavigator_FilterBar_Hover");

                case ImageTarget.AccessNavigatorFilterBarSelected:
                    return ImageStore.Instance.GetImage("AccessNavigator_FilterBar_Selected");

                case ImageTarget.MenuButtonDropDown:
                    return ImageStore.Instance.GetImage("dropdownMarkImg");

                case ImageTarget.ResizingControlGrip:
                    return ImageStore.Instance.GetImage("sizingControl_Right");

                case ImageTarget.RibbonBarDialogLauncher:
                    return ImageStore.Instance.GetImage("dlgLauncherImg");

                case ImageTarget.RibbonPageLeft:
                    return ImageStore.Instance.GetImage("arrowLeft");

                case ImageTarget.RibbonPageRight:
                    return ImageStore.Instance.GetImage("arrowRight");

                case ImageTarget.ScrollBarDown:
                    return ImageStore.Instance.GetImage("vScrollDownImage");

                case ImageTarget.ScrollBarLeft:
                    return ImageStore.Instance.GetImage("hScrollLeftImage");

                case ImageTarget.ScrollBarRight:
                    return ImageStore.Instance.GetImage("hScrollRightImage");

                case ImageTarget.ScrollBarUp:
                    return ImageStore.Instance.GetImage("vScrollUpImage");

                case ImageTarget.FastPanelRightEdge:
                    return ImageStore.Instance.GetImage("formTitle_fastPanelRight");
                
                case ImageTarget.FastPanelInaRightEdge:
                    return ImageStore.Instance.GetImage("formTitleIna_fastPanelRight");

                case ImageTarget.AccessNavigatorExpandArrow:
                    return ImageStore.Instance.GetImage("accessNav_expandArrow");

                case ImageTarget.AccessNavigatorCollapseArrow:
                    return ImageStore.Instance.GetImage("accessNav_collapseArrow");

                case ImageTarget.AccessTabControlCloseBtn:
                    return ImageStore.Instance.GetImage("accessTabControlButtons_Close");

                case ImageTarget.AccessTabControlLeftBtn:
                    return ImageStore.Instance.GetImage("accessTabControlButtons_Left");

                case ImageTarget.AccessTabControlRightBtn:
                    return ImageStore.Instance.GetImage("accessTabControlButtons_Right");
                
                case ImageTarget.SimpleUpArrow:
                    return ImageStore.Instance.GetImage("arrowUp");

                case ImageTarget.SimpleDownArrow:
                    return ImageStore.Instance.GetImage("arrowDown");

                // Calls back into GetImage for the collapse arrow and passes it to
                // DrawUtils.RotateImage, so removing the AccessNavigatorCollapseArrow case would
                // make this case fall to the default branch and throw; the restore case below
                // differs only in passing true instead of false.
                case ImageTarget.NavigatorMinimizeArrow:
                    return DrawUtils.RotateImage(GetImage(ImageTarget.AccessNavigatorCollapseArrow), false);

                case ImageTarget.NavigatorRestoreArrow:
                    return DrawUtils.RotateImage(GetImage(ImageTarget.AccessNavigatorCollapseArrow), true);

				// Any ImageTarget without a case ends here.
				default: 
					throw new ArgumentException("Unknown ButtonImageKind.");
            }
        }

		/// <summary>
		/// Returns fixed colors; the three-argument Color.FromArgb always yields alpha 255, so
		/// every color from this method is fully opaque.
		/// </summary>
		internal override Drawing.Color GetColor(ColorTarget target)
		{
			switch(target)
			{
				case ColorTarget.NavigatorMenuSection:
					return Drawing.Color.FromArgb(175, 210, 255);
				case ColorTarget.GalleryFrame:
					return Drawing.Color.FromArgb(185, 208, 237);
				case ColorTarget.ButtonGroupFrame:
					return Drawing.Color.FromArgb(190, 212, 237);
				case ColorTarget.GroupedButtonEdge:
					return Drawing.Color.FromArgb(148, 178, 217);
				case ColorTarget.OfficeButtonFrameHov:
					return Drawing.Color.FromArgb(215, 181, 100);
				case ColorTarget.OfficeButtonFramePsh:
					return Drawing.Color.FromArgb(142, 129, 101);
				case ColorTarget.ComboBoxFrame:
					return Drawing.Color.FromArgb(171, 193, 222);
				case ColorTarget.RibbonBarFrameDark:
					return Drawing.Color.FromArgb(145, 184, 217);
				case ColorTarget.RibbonBarFrameLightDef:
					return Drawing.Color.FromArgb(234, 241, 249);
				case ColorTarget.RibbonBarFrameLightHov:
					// Named colors are used here and below where the value is pure white or black,
					// and are opaque like the literals.
					return Drawing.Color.White;
				case ColorTarget.RibbonPageFrame:
					return Drawing.Color.FromArgb(141, 178, 227);
                case ColorTarget.FormFrame:
                    return Drawing.Color.FromArgb(59, 90, 130);

				case ColorTarget.ForeColor:
					return Drawing.Color.FromArgb(29, 29, 130);

				case ColorTarget.FormTitleBottomEdge1: 
					return Drawing.Color.FromArgb(176, 207, 247);

				case ColorTarget.FormTitleBottomEdge2: 
					return Drawing.Color.FromArgb(220, 232, 249);

				case ColorTarget.FormTitleText:
					return Drawing.Color.FromArgb(121, 106, 184);

				case ColorTarget.RibbonMainMenuSeparator:
					return Drawing.Color.FromArgb(197, 197, 197);

				case ColorTarget.RibbonMainMenuSeparatorLight:
					return Drawing.Color.FromArgb(245, 245, 245);

				case ColorTarget.RibbonMainMenuText:
					return Drawing.Color.FromArgb(0, 21, 110);

				case ColorTarget.RibbonBarTitleText:
					// RibbonBarTitleText, RibbonPageButtonActiveText and
					// RibbonPageButtonInactiveText all return Black, so active and inactive page
					// text look the same in this skin.
					return Drawing.Color.Black;

				case ColorTarget.RibbonPageButtonActiveText:
					return Drawing.Color.Black;

				case ColorTarget.RibbonPageButtonInactiveText:
					return Drawing.Color.Black;

				// Also read through GetColor by the AccessNavigatorBand fill and the
				// NavigatorTitleBg fill, so changing it changes those borders as well.
				case ColorTarget.NavigatorControlFrame:
					return Drawing.Color.FromArgb(101, 147, 207);

				case ColorTarget.OutlookNavigatorBandInactiveText:
                    return Drawing.Color.FromArgb(32, 77, 159);

				case ColorTarget.OutlookNavigatorBandActiveText:
					return Drawing.Color.Black;

				case ColorTarget.AccessNavigatorBandText:
					return Drawing.Color.FromArgb(21, 66, 139);

				// Any ColorTarget without a case ends here.
				default:
					throw new ArgumentException("Unknown LineTarget.");
			}
		}

		internal override Frame GetFrame(FrameTarget target)
		{
			switch(target)
			{
				default:
					throw new ArgumentException("Unknown FrameTarget.");
			}
		}

		/// <summary>
		/// Builds a new StateDependentFill on each call and registers one entry per ControlState
		/// value or flag combination; an entry may be an image with a tiling style, a Color, a
		/// brush descriptor, an ImageFrame, an object array, or null.
		/// </summary>
		internal override StateDependentFill GetStateDependentFill(StateDependentFillTarget target)
		{
			switch(target)
			{
				// Six entries cover the plain states and the Hovered and Pushed states combined
				// with Selected; Pushed, Hovered|Selected and Pushed|Selected all use the same
				// image, and every entry tiles with HTileVStretch.
				case StateDependentFillTarget.OutlookNavigatorBand:
					StateDependentFill bandFill = new StateDependentFill();
                    bandFill.AddState(ControlState.Default, ImageStore.Instance.GetImage("outlookNav_BandInaDef"), TilingStyle.HTileVStretch);
                    bandFill.AddState(ControlState.Hovered, ImageStore.Instance.GetImage("outlookNav_BandInaHov"), TilingStyle.HTileVStretch);
                    bandFill.AddState(ControlState.Pushed, ImageStore.Instance.GetImage("outlookNav_BandActHov"), TilingStyle.HTileVStretch);
                    bandFill.AddState(ControlState.Selected, ImageStore.Instance.GetImage("outlookNav_BandActDef"), TilingStyle.HTileVStretch);
                    // Combined flags are registered as separate keys, so Hovered|Selected gets its
                    // own entry rather than being built from the Hovered and Selected entries.
                    bandFill.AddState(ControlState.Hovered | ControlState.Selected, ImageStore.Instance.GetImage("outlookNav_BandActHov"), TilingStyle.HTileVStretch);
                    bandFill.AddState(ControlState.Pushed | ControlState.Selected, ImageStore.Instance.GetImage("outlookNav_BandActHov"), TilingStyle.HTileVStretch);

                    return bandFill;

				// Each state holds a two-item array: a three-stop horizontal gradient followed by
				// a MulticolorFrame whose second argument pairs NavigatorControlFrame with White
				// and whose fourth gives one light blue; its first and third arguments are null.
				case StateDependentFillTarget.AccessNavigatorBand:
					StateDependentFill fill = new StateDependentFill();
                    fill.AddState(ControlState.Default,
                        new object[]
                        {
							new MulticolorGradientBrushDescriptor(new Drawing.Color[] {
                                Drawing.Color.FromArgb(214, 232, 255),
                                Drawing.Color.FromArgb(226, 238, 255),
                                Drawing.Color.FromArgb(214, 232, 255)},
                                LinearGradientMode.Horizontal),
							new MulticolorFrame(null,
                                new Drawing.Color[] {GetColor(ColorTarget.NavigatorControlFrame),
                                Drawing.Color.White},
                                null,
							    new Drawing.Color[] {Drawing.Color.FromArgb(173, 209, 255)})
                        });
					// Hovered differs from Default only in the gradient stops, with white in the
					// middle; the frame arguments are the same.
					fill.AddState(ControlState.Hovered,
                        new object[]
                        {
                            new MulticolorGradientBrushDescriptor(new Drawing.Color[] {
                                Drawing.Color.FromArgb(227, 239, 255),
                                Drawing.Color.FromArgb(255, 255, 255),
                                Drawing.Color.FromArgb(227, 239, 255)},
                                LinearGradientMode.Horizontal),
                            new MulticolorFrame(null,
                                new Drawing.Color[] {GetColor(ColorTarget.NavigatorControlFrame),
                                Drawing.Color.White},
                                null,
                                new Drawing.Color[] {Drawing.Color.FromArgb(173, 209, 255)})
                        });
                    // Reads back the Hovered entry through the indexer, so this line must stay
                    // after Hovered is added.
                    fill.AddState(ControlState.Pushed, fill[ControlState.Hovered]);

					return fill;

				// Default is registered with null, while Hovered and Pushed take plain colors with
				// no frame.
				case StateDependentFillTarget.AccessNavigatorItem:
					// The fill variable declared in the AccessNavigatorBand section stays in scope
					// for the whole switch block, so later sections assign it again instead of
					// declaring it; each section must assign it before use.
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, null);
					fill.AddState(ControlState.Hovered, Drawing.Color.FromArgb(255, 231, 162));
					fill.AddState(ControlState.Pushed, Drawing.Color.FromArgb(255, 171, 63));

					return fill;

				// Every state uses a TiledImage aligned with TilingStyle.Right and a right padding
				// of 9; Hovered and Pushed put a vertical gradient before the image in the array.
				case StateDependentFillTarget.AccessNavigatorTitle:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, 
						new Object[] {
                                     new TiledImage(ImageStore.Instance.GetImage("accessNavTitleImg_Def"), TilingStyle.Right, new Padding(0, 0, 9, 0)) });
					fill.AddState(ControlState.Hovered, 
						new Object[] {
										 new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 211, 87),
                                                                     Drawing.Color.FromArgb(255, 233, 155),
                                                                     LinearGradientMode.Vertical),
                                     new TiledImage(ImageStore.Instance.GetImage("accessNavTitleImg_Hov"),
                                     TilingStyle.Right,
                                     new Padding(0, 0, 9, 0)) });

					fill.AddState(ControlState.Pushed, 
						new Object[] {
										 new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 171, 63),
                                                                     Drawing.Color.FromArgb(254, 225, 123),
                                                                     LinearGradientMode.Vertical), 
                                     new TiledImage(ImageStore.Instance.GetImage("accessNavTitleImg_Psh"),
                                     TilingStyle.Right,
                                     new Padding(0, 0, 9, 0)) });

					return fill;

				// Hovered and Pushed use the same two gradient colors but get separate descriptor
				// objects.
				case StateDependentFillTarget.AccessNavigatorFilter:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, null);
					fill.AddState(ControlState.Hovered,
						new Object[] {new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 171, 63),
                                                                  Drawing.Color.FromArgb(254, 225, 123),
                                                                  LinearGradientMode.Vertical)});

					fill.AddState(ControlState.Pushed,
						new Object[] {new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 171, 63),
                                                                  Drawing.Color.FromArgb(254, 225, 123),
                                                                  LinearGradientMode.Vertical)});

					return fill;

				// The hover and selected images are stretched with a padding of 1 on every side;
				// Default is null.
				case StateDependentFillTarget.AccessNavigatorItemSimple:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, null);
					fill.AddState(ControlState.Hovered, 
                        new Object[] {
                        new TiledImage(ImageStore.Instance.GetImage("SimpleNavigator_Hover"),
                        TilingStyle.Stretch,
                        new Padding(1, 1, 1, 1)) });
					fill.AddState(ControlState.Pushed, 
                        new Object[] {
                        new TiledImage(ImageStore.Instance.GetImage("SimpleNavigator_Selected"),
                        TilingStyle.Stretch,
                        new Padding(1, 1, 1, 1)) });

					return fill;

				// Each ImageFrame gets an image key and true; Pushed reuses Hovered and
				// Pushed|Selected reuses Hovered|Selected, so each copied entry must be added
				// before the line that reads it.
				case StateDependentFillTarget.AccessTabButton:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, new ImageFrame("accessTabControlInaDef", true));
					fill.AddState(ControlState.Hovered, new ImageFrame("accessTabControlInaHov", true));
					fill.AddState(ControlState.Pushed, fill[ControlState.Hovered]);
					fill.AddState(ControlState.Selected, new ImageFrame("accessTabControlActDef", true));
					fill.AddState(ControlState.Hovered | ControlState.Selected, new ImageFrame("accessTabControlActHov", true));
					fill.AddState(ControlState.Pushed | ControlState.Selected, fill[ControlState.Hovered | ControlState.Selected]);

					return fill;

				// Hovered pairs a fill color with a LineFrame border in an array, while Pushed is
				// a plain color with no border.
				case StateDependentFillTarget.AccessTabContainerControlBtn:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, null);
					fill.AddState(ControlState.Hovered, new Object[] {Drawing.Color.FromArgb(255, 231, 162),
						                                                  new LineFrame(Drawing.Color.FromArgb(255, 189, 105))});

					fill.AddState(ControlState.Pushed, Drawing.Color.FromArgb(251, 140, 60));

					return fill;

				// Uses the same gradient colors as the AccessNavigatorTitle hover and pushed
				// states, but passes a single descriptor rather than an array with a title image.
				case StateDependentFillTarget.NavigatorTitleBtn:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, null);
					fill.AddState(ControlState.Hovered, new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 211, 87),
                                                                                    Drawing.Color.FromArgb(255, 233, 155),
                                                                                    LinearGradientMode.Vertical));

					fill.AddState(ControlState.Pushed, new GradientBrushDescriptor(Drawing.Color.FromArgb(255, 171, 63),
                                                                                   Drawing.Color.FromArgb(254, 225, 123),
                                                                                   LinearGradientMode.Vertical));

					return fill;

				// All three states get plain colors, so Default is not null here, unlike most
				// targets above.
				case StateDependentFillTarget.NavigatorMinimizedHeaderBg:
					fill = new StateDependentFill();
					fill.AddState(ControlState.Default, Drawing.Color.FromArgb(213, 228, 242));
					fill.AddState(ControlState.Hovered, Drawing.Color.FromArgb(255, 233, 155));
					fill.AddState(ControlState.Pushed, Drawing.Color.FromArgb(255, 171, 63));

					return fill; 

				// Any StateDependentFillTarget without a case ends here.
				default:
					throw new ArgumentException("Unknown StateDependentFillTarget.");
			}
		}

		/// <summary>
		/// Returns object because the result kind depends on the target: a Color, an Image, an
		/// ImageFrame, a TiledImage, a RoundRectFill or an object array, so callers must check the
		/// runtime type.
		/// </summary>
		internal override object GetFill(FillTarget target)
		{
            switch(target)
            {
                // The scroll bar parts pass an image key string to ImageFrame, unlike TiledImage,
                // which takes an Image already fetched from ImageStore.
                case FillTarget.HScrollBarArrowDef:
                    return new ImageFrame("hScrollDef_Arrow", true);

                case FillTarget.HScrollBarArrowHov:
                    return new ImageFrame("hScrollHov_Arrow", true);

                case FillTarget.HScrollBarThumbDef:
                    return new ImageFrame("hScrollDef_Thumb", true);

                case FillTarget.HScrollBarThumbHov:
                    return new ImageFrame("hScrollHov_Thumb", true);

                case FillTarget.VScrollBarArrowDef:
                    return new ImageFrame("vScrollDef_Arrow", true);

                case FillTarget.VScrollBarArrowHov:
                    return new ImageFrame("vScrollHov_Arrow", true);

                case FillTarget.VScrollBarThumbDef:
                    return new ImageFrame("vScrollDef_Thumb", true);

                case FillTarget.VScrollBarThumbHov:
                    return new ImageFrame("vScrollHov_Thumb", true);

                case FillTarget.ResizingControl:
                    return new TiledImage(ImageStore.Instance.GetImage("sizingControl_Center"), TilingStyle.HTileVStretch);

                // Returned as a bare Image, not wrapped in TiledImage, so no tiling style is
                // attached.
                case FillTarget.ScreenTipDef_Bg:
                    return ImageStore.Instance.GetImage("screenTipDef_Bg");

                case FillTarget.FastPanelBg:
                    return new TiledImage(ImageStore.Instance.GetImage("formTitle_fastPanelBg"),
                                                TilingStyle.HTileVStretch);

                case FillTarget.FastPanelInaBg:
                    return new TiledImage(ImageStore.Instance.GetImage("formTitleIna_fastPanelBg"),
                                                TilingStyle.HTileVStretch);

                // A two-item array: a vertical gradient followed by a grip image tiled with
                // TilingStyle.Center.
                case FillTarget.OutlookNavigatorResizer:
                    return new Object[] {
                            new GradientBrushDescriptor(Drawing.Color.FromArgb(227, 239, 255),
                                                        Drawing.Color.FromArgb(182, 214, 255),
                                                        LinearGradientMode.Vertical),
                            new TiledImage(ImageStore.Instance.GetImage("outlookNav_ResizingGrip"),
                                                TilingStyle.Center)};

                case FillTarget.RibbonMainMenuBg:
                    return Drawing.Color.FromArgb(250, 250, 250);

                // RoundRectFill gets 1 as its first argument and a layered array of a horizontally
                // tiled image and a LineFrame border.
                case FillTarget.SelectedMenuItem:
                    return new RoundRectFill(1,
                                               new Object[] {
                                                   new TiledImage(ImageStore.Instance.GetImage("ribbonMainMenu_ActiveItemBg"), 
                                                                    TilingStyle.HTileVStretch),
                                                   new LineFrame(Drawing.Color.FromArgb(209, 190, 139))});

                // A vertical gradient followed by a MulticolorFrame with White in its first two
                // color arrays, null third, and NavigatorControlFrame as the fourth.
                case FillTarget.NavigatorTitleBg:
                    return new Object[] {
                           new GradientBrushDescriptor(Drawing.Color.FromArgb(224, 237, 255), Drawing.Color.FromArgb(175, 210, 255), LinearGradientMode.Vertical),
                           new MulticolorFrame(new Drawing.Color[] { Drawing.Color.White },
                                                new Drawing.Color[] { Drawing.Color.White },
                                                null,
                                                new Drawing.Color[] {GetColor(ColorTarget.NavigatorControlFrame)})};

				case FillTarget.AccessMDIControlBg:
					return Drawing.Color.FromArgb(136, 170, 214);

				case FillTarget.OutlookNavigatorPopupBackground:
					return Drawing.Color.FromArgb(227, 239, 255);

                case FillTarget.OfficeButtonBgPsh:
                    return ImageStore.Instance.GetImage("offButtonBgPushed");

                case FillTarget.OfficeButtonBgHov:
                    return ImageStore.Instance.GetImage("offButtonBgHover");

				// FormBackground0 is a plain color, while the 1a to 7b targets below return images
				// whose keys equal the enum member names.
				case FillTarget.FormBackground0:
					return Drawing.Color.FromArgb(191, 219, 255);

				case FillTarget.FormBackground1a:
					return ImageStore.Instance.GetImage("FormBackground1a");

				case FillTarget.FormBackground1b:
					return ImageStore.Instance.GetImage("FormBackground1b");

				case FillTarget.FormBackground2a:
					return ImageStore.Instance.GetImage("FormBackground2a");

				case FillTarget.FormBackground2b:
					return ImageStore.Instance.GetImage("FormBackground2b");

				case FillTarget.FormBackground3a:
					return ImageStore.Instance.GetImage("FormBackground3a");

				case FillTarget.FormBackground3b:
					return ImageStore.Instance.GetImage("FormBackground3b");

				case FillTarget.FormBackground4a:
					return ImageStore.Instance.GetImage("FormBackground4a");

				case FillTarget.FormBackground4b:
					return ImageStore.Instance.GetImage("FormBackground4b");

				case FillTarget.FormBackground5a:
					return ImageStore.Instance.GetImage("FormBackground5a");

				case FillTarget.FormBackground5b:
					return ImageStore.Instance.GetImage("FormBackground5b");

				case FillTarget.FormBackground6a:
					return ImageStore.Instance.GetImage("FormBackground6a");

				case FillTarget.FormBackground6b:
					return ImageStore.Instance.GetImage("FormBackground6b");

				case FillTarget.FormBackground7a:
					return ImageStore.Instance.GetImage("FormBackground7a");

				case FillTarget.FormBackground7b:
					return ImageStore.Instance.GetImage("FormBackground7b");

				// Any FillTarget without a case ends here.
				default:
					throw new ArgumentException("Unknown FillTarget.");
			}
		}
	}
}
