/*
 * Tests the ObriRex.Navigator control library on Windows Forms: the navigator minimizing to a
 * strip and restoring, with and without animation; the minimize button's hover and push fades; the
 * skin's colours, fills and images; ImageStore names and state suffixes; TreeStyle reaching its
 * group and navigator and its designer converter; the about panel and the trial kept in a registry
 * value; TimingManager and TimingData; and the DrawUtils helpers. Control tests run inside
 * UiThread.Run and wait for animations with UiThread.PumpUntil. Show hosts a control on a visible
 * form, Raise calls Control's protected On handlers by reflection to fake input, and Draw renders
 * a control into a bitmap so pixels can be checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObriRex.Navigator;
using ObriRex.Navigator.Common;
using ObriRex.Navigator.Design;
using Xunit;
using Padding = ObriRex.Navigator.Common.Padding;

namespace Libraries.Tests
{
	public class NavigatorTests
	{
		/// <summary>
		/// A navigator whose animation the test chooses, with the protected parts it reads.
		/// </summary>
		private class TestNavigator : Navigator
		{
			/// <summary>
			/// The 200 by 300 bounds make 200 the restored width that the minimize tests expect to
			/// get back.
			/// </summary>
			public TestNavigator(bool animated)
			{
				AllowAnimations = animated;
				Text = "Mail folders";
				SetBounds(0, 0, 200, 300);
			}

			/// <summary>
			/// The width the navigator takes when minimized to its strip.
			/// </summary>
			public int StripWidth
			{
				get { return MinimalizedWidth; }
			}

			/// <summary>
			/// Only a setter; MinimizeRules expects false to restore a minimized navigator and hide
			/// its button.
			/// </summary>
			public bool Minimalizable
			{
				set { NavigatorMinimalizable = value; }
			}

			public Rectangle InnerRectangle
			{
				get { return GetInnerRectangle(); }
			}
		}

		private static void Raise(Control control, string handler, EventArgs e)
		{
			// Finds a non-public instance method of Control by name and calls it with e; the name
			// must belong to one method on Control that is not overloaded, or GetMethod finds
			// nothing to call.
			typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		private static void Click(Control control)
		{
			Raise(control, "OnClick", EventArgs.Empty);
		}

		private static Form Show(Control control)
		{
			Form form = new Form();
			// 400 by 320 leaves room for the navigator's 200 by 300 bounds.
			form.ClientSize = new Size(400, 320);
			form.Controls.Add(control);
			form.Show();
			// Pumps pending messages once so the shown form and its controls get their handles
			// before the test acts; the caller disposes the form, which also disposes the control.
			Application.DoEvents();
			return form;
		}

		private static Bitmap Draw(Control control)
		{
			// The caller owns the bitmap and disposes it.
			Bitmap shot = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(shot, new Rectangle(0, 0, control.Width, control.Height));
			return shot;
		}

		[Fact]
		public void MinimizeButtonMinimizesToTheStripAndRestoresTheWidthItHad()
		{
			UiThread.Run(() =>
			{
				// The same steps run once without animation and once with it; widths records every
				// width the navigator passes through.
				foreach (bool animated in new[] { false, true })
				{
					TestNavigator navigator = new TestNavigator(animated);
					List<int> widths = new List<int>();
					int minimalized = 0, restored = 0;
					navigator.SizeChanged += (sender, e) => widths.Add(navigator.Width);
					navigator.Minimalize += (sender, e) => minimalized++;
					navigator.Restore += (sender, e) => restored++;
					using (Show(navigator))
					{
						Click(navigator.m_minBtn);
						if (animated)
						{
							// A second click while the minimize runs changes nothing.
							Assert.True(UiThread.PumpUntil(() => navigator.Width < 200));
							Click(navigator.m_minBtn);
						}
						Assert.True(UiThread.PumpUntil(() => navigator.Minimalized));
						Assert.Equal(navigator.StripWidth, navigator.Width);
						Assert.Equal(200, navigator.RestoredWidth);
						Assert.True(navigator.m_minBtn.IsRestoreBtn);
						// Only the animated run should pass through widths strictly between the
						// strip width and 200.
						Assert.Equal(animated, widths.Any(width => width > navigator.StripWidth && width < 200));
						using (Bitmap strip = Draw(navigator))
						{
							// The pixel 3 rows above the strip's bottom should show the minimized
							// header's default colour, the same one the skin test reads for
							// NavigatorMinimizedHeaderBg.
							Assert.Equal(Color.FromArgb(213, 228, 242).ToArgb(), strip.GetPixel(14, navigator.Height - 3).ToArgb());
							// More than ten pixels in column 14 with red below 120 show that
							// something dark is drawn down the strip, not only its background.
							Assert.True(Enumerable.Range(0, navigator.Height).Count(y => strip.GetPixel(14, y).R < 120) > 10);
						}

						Click(navigator.m_minBtn);
						if (animated)
						{
							// Nor does a click while the restore runs.
							Assert.True(UiThread.PumpUntil(() => navigator.Width > navigator.StripWidth));
							Click(navigator.m_minBtn);
						}
						Assert.True(UiThread.PumpUntil(() => !TimingManager.Instance.Data[navigator].Active));
						// RestoredWidth returns to -1 once the navigator is no longer minimized,
						// the same value MinimizeRules reads before any minimize.
						Assert.True(UiThread.PumpUntil(() => navigator.RestoredWidth == -1));
						Assert.Equal(200, navigator.Width);
						Assert.False(navigator.Minimalized);
						Assert.False(navigator.m_minBtn.IsRestoreBtn);
						// Despite the extra clicks during the animation, each event is raised
						// once.
						Assert.Equal(1, minimalized);
						Assert.Equal(1, restored);
					}
				}
			});
		}

		[Fact]
		public void MinimizeRules()
		{
			UiThread.Run(() =>
			{
				TestNavigator navigator = new TestNavigator(false);
				int minimalized = 0;
				navigator.Minimalize += (sender, e) => minimalized++;
				using (Show(navigator))
				{
					CancelEventHandler cancel = (sender, e) => e.Cancel = true;
					navigator.Minimalizing += cancel;
					// The Minimalizing handler sets Cancel, so the click leaves the width at 200,
					// nothing minimized and Minimalize not raised.
					Click(navigator.m_minBtn);
					Assert.Equal(200, navigator.Width);
					Assert.False(navigator.Minimalized);
					Assert.Equal(-1, navigator.RestoredWidth);
					Assert.Equal(0, minimalized);

					navigator.Minimalizing -= cancel;
					Click(navigator.m_minBtn);
					Assert.True(navigator.Minimalized);
					// Turning minimizing off while minimized is expected to restore the navigator
					// to 200 and hide the button.
					navigator.Minimalizable = false;
					Assert.False(navigator.Minimalized);
					Assert.Equal(200, navigator.Width);
					Assert.False(navigator.m_minBtn.Visible);

					Panel top = new Panel(), left = new Panel();
					top.Dock = DockStyle.Top;
					top.Height = 30;
					left.Dock = DockStyle.Left;
					left.Width = 20;
					navigator.Controls.Add(top);
					navigator.Controls.Add(left);
					// The docked panels are subtracted from the 200 by 300 client area: left 20
					// and top 30 give x 20, y 30, width 200 - 20 = 180 and height 300 - 30 = 270.
					Assert.Equal(new Rectangle(20, 30, 180, 270), navigator.InnerRectangle);
				}
			});
		}

		[Fact]
		public void ButtonFacesFadeOverTheTransitionTime()
		{
			UiThread.Run(() =>
			{
				TestNavigator navigator = new TestNavigator(false);
				using (Show(navigator))
				{
					BaseControl.MinimizeButton button = navigator.m_minBtn;
					// The fade's timing data is looked up by the button object; it reports
					// progress while active.
					TimingData fade = TimingManager.Instance.Data[button];
					int start = TimingManager.TickCount;
					Raise(button, "OnMouseEnter", EventArgs.Empty);
					Assert.Equal(ControlState.Hovered, button.CurrentState);
					Assert.True(fade.Active);
					// Right after entering, the fade has started and has not yet reached its end.
					Assert.InRange(fade.GetProgress(), 0f, 0.99f);
					Assert.True(UiThread.PumpUntil(() => !fade.Active));
					// The fade must last at least the skin's TransitionTime, counted in
					// TimingManager ticks.
					Assert.True(TimingManager.TickCount - start >= VisualManager.Instance.TransitionTime);
					using (Bitmap face = Draw(button))
					{
						Color middle = face.GetPixel(button.Width / 2, button.Height / 2);
						// The hovered face at the centre should be close to the hovered gradient's
						// first colour, red 255 and green 211, which the skin test reads for
						// NavigatorTitleBtn.
						Assert.Equal(255, middle.R);
						Assert.InRange(middle.G, 211, 233);
					}

					Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
					Assert.Equal(ControlState.Pushed, button.CurrentState);
					Assert.True(fade.Active);
					// Releasing the mouse over the button takes it from Pushed back to Hovered and
					// starts another fade.
					Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
					Assert.Equal(ControlState.Hovered, button.CurrentState);
					Assert.True(UiThread.PumpUntil(() => !fade.Active));
				}
			});
		}

		[Fact]
		public void ButtonStateRules()
		{
			UiThread.Run(() =>
			{
				TestNavigator navigator = new TestNavigator(false);
				using (Show(navigator))
				{
					BaseControl.MinimizeButton button = navigator.m_minBtn;
					TimingData fade = TimingManager.Instance.Data[button];
					Raise(button, "OnMouseEnter", EventArgs.Empty);
					Assert.True(UiThread.PumpUntil(() => !fade.Active));
					// Entering again while already hovered starts no new fade.
					Raise(button, "OnMouseEnter", EventArgs.Empty);
					Assert.False(fade.Active);

					Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
					// The mouse is released at x -5, outside the button, so it goes back to
					// Default rather than Hovered.
					Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, -5, 5, 0));
					Assert.Equal(ControlState.Default, button.CurrentState);
					// A release with no press before it leaves the state at Default.
					Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
					Assert.Equal(ControlState.Default, button.CurrentState);
				}
			});
		}

		[Fact]
		public void SkinHandsOutTheNavigatorsColoursFillsAndImages()
		{
			VisualManager skin = VisualManager.Instance;
			Assert.Equal(Color.FromArgb(21, 66, 139), skin.GetColor(ColorTarget.AccessNavigatorBandText));
			StateDependentFill header = skin.GetStateDependentFill(StateDependentFillTarget.NavigatorMinimizedHeaderBg);
			Assert.Equal(Color.FromArgb(213, 228, 242), header[ControlState.Default]);
			Assert.Equal(Color.FromArgb(255, 171, 63), header[ControlState.Pushed]);
			StateDependentFill button = skin.GetStateDependentFill(StateDependentFillTarget.NavigatorTitleBtn);
			// The title button's default fill is null, so nothing is drawn behind it until it is
			// hovered.
			Assert.Null(button[ControlState.Default]);
			GradientBrushDescriptor hovered = Assert.IsType<GradientBrushDescriptor>(button[ControlState.Hovered]);
			Assert.Equal(Color.FromArgb(255, 211, 87), hovered.First);
			Image arrow = ImageStore.Instance.GetImage("accessNav_collapseArrow");
			Image minimize = skin.GetImage(ImageTarget.NavigatorMinimizeArrow);
			Assert.NotSame(arrow, minimize);
			// The minimize arrow is expected to be the collapse arrow turned a quarter: a separate
			// image with width and height swapped.
			Assert.Equal(new Size(arrow.Height, arrow.Width), minimize.Size);
			Assert.NotNull(skin.GetImage(ImageTarget.NavigatorRestoreArrow));
			// A ColorTarget value with no colour assigned must throw.
			Assert.Throws<ArgumentException>(() => skin.GetColor((ColorTarget)99));
		}

		[Fact]
		public void ImageStoreLoadsByNameWithItsPrefixesAndByState()
		{
			ImageStore store = ImageStore.Instance;
			Image arrow = store.GetImage("accessNav_collapseArrow");
			Assert.NotNull(arrow);
			// A plain name gives the same cached image each time; the "#B#" prefix gives a
			// different image.
			Assert.Same(arrow, store.GetImage("accessNav_collapseArrow"));
			Image black = store.GetImage("#B#accessNav_collapseArrow");
			Assert.NotNull(black);
			Assert.NotSame(arrow, black);
			Image gray = store.GetImage("#Blue2Gray#accessNav_collapseArrow");
			Assert.Equal(arrow.Size, gray.Size);
			// "#Blue2Gray#" gives an image of the same size but a new one on each call.
			Assert.NotSame(gray, store.GetImage("#Blue2Gray#accessNav_collapseArrow"));
			Assert.Null(store.GetImage("noSuchImage"));

			// The state suffix fills a {0} in the name or is appended when the name has none.
			Assert.Same(store.GetImage("accessNavTitleImg_Hov"), store.GetImageByState("accessNavTitleImg_{0}", ControlState.Hovered));
			Assert.Same(store.GetImage("accessNavTitleImg_Psh"), store.GetImageByState("accessNavTitleImg_", ControlState.Pushed));
			// Disabled with Hovered falls to the Hov image, and Selected alone to Def, as no image
			// exists for those states.
			Assert.Same(store.GetImage("accessNavTitleImg_Hov"), store.GetImageByState("accessNavTitleImg_", ControlState.Disabled | ControlState.Hovered));
			Assert.Same(store.GetImage("accessNavTitleImg_Def"), store.GetImageByState("accessNavTitleImg_", ControlState.Selected));
			Assert.Null(store.GetImageByState("noSuchImage_", ControlState.Hovered));
			// The suffix list for Disabled, Selected and Pushed also ends with Hov and Def, the
			// order in which fallbacks are tried.
			Assert.Equal(new[] { "Disabled", "Selected", "Psh", "Hov", "Def" },
				CommonProcs.GetControlStateStrings(ControlState.Disabled | ControlState.Selected | ControlState.Pushed));
		}

		[Fact]
		public void TreeStyleChangesRedrawTheGroupAndNavigator()
		{
			UiThread.Run(() =>
			{
				TestNavigator navigator = new TestNavigator(false);
				Group group = new Group();
				group.SetBounds(0, 30, 150, 100);
				navigator.Controls.Add(group);
				using (Show(navigator))
				{
					TreeStyle style = group.TreeStyle;
					// The group's style and its node style are bound to the navigator that holds
					// the group.
					Assert.Same(navigator, style.Navigator);
					Assert.Same(navigator, style.NodeStyle.Navigator);
					Assert.Same(navigator, navigator.TreeStyle.Navigator);
					int groupDrawn = 0, navigatorDrawn = 0;
					group.Invalidated += (sender, e) => groupDrawn++;
					navigator.Invalidated += (sender, e) => navigatorDrawn++;
					style.BackColor = Color.Beige;
					// Changing one style property must invalidate both the group and the
					// navigator.
					Assert.True(groupDrawn > 0);
					Assert.True(navigatorDrawn > 0);
					using (Bitmap shot = Draw(group))
						Assert.Equal(Color.Beige.ToArgb(), shot.GetPixel(10, 10).ToArgb());

					TreeStyle other = new TreeStyle();
					other.ShowLines = false;
					other.LineStyle = LineStyle.Dot;
					other.NodeSpace = 4;
					other.FlashColor = Color.Blue;
					other.AutoCollapse = true;
					groupDrawn = 0;
					// ApplyStyle copies other's settings into style but keeps style bound to the
					// same group and navigator.
					style.ApplyStyle(other);
					Assert.False(style.ShowLines);
					Assert.Equal(LineStyle.Dot, style.LineStyle);
					Assert.Equal(4, style.NodeSpace);
					Assert.Equal(Color.Blue, style.FlashColor);
					Assert.True(style.AutoCollapse);
					// BackColor goes from Beige to White, so the colour is copied along with the
					// other settings.
					Assert.Equal(Color.White, style.BackColor);
					Assert.Same(group, style.Parent);
					Assert.Same(navigator, style.Navigator);
					Assert.True(groupDrawn > 0);
				}
			});
		}

		[Fact]
		public void TreeStyleConverterGivesTheDesignerAnInstanceDescriptor()
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(TreeStyle));
			Assert.True(converter.CanConvertTo(typeof(InstanceDescriptor)));
			InstanceDescriptor descriptor = Assert.IsType<InstanceDescriptor>(converter.ConvertTo(new TreeStyle(), typeof(InstanceDescriptor)));
			// IsComplete is false, so the designer calls the parameterless constructor and then
			// sets the properties separately.
			Assert.False(descriptor.IsComplete);
			Assert.Same(typeof(TreeStyle).GetConstructor(Type.EmptyTypes), descriptor.MemberInfo);
			Assert.IsType<TreeStyle>(descriptor.Invoke());
			// TypeConverter.ConvertTo throws ArgumentNullException when no destination type is
			// given.
			Assert.Throws<ArgumentNullException>(() => converter.ConvertTo(new TreeStyle(), null));
			Assert.IsType<ColorUIEditor>(TypeDescriptor.GetProperties(typeof(TreeStyle))["BackColor"].GetEditor(typeof(System.Drawing.Design.UITypeEditor)));
		}

		private static aboutAbout ShowAbout(Form form, string newerVersion, string releaseDate)
		{
			aboutAbout about = new aboutAbout();
			form.Controls.Add(about);
			form.Show();
			// The panel is shown before Init; the release date is read in dd.MM.yyyy form, so
			// "2007-01-01" below gives a FormatException.
			about.Init(newerVersion, releaseDate, "", "", "", "");
			return about;
		}

		[Fact]
		public void AboutPanelShowsTheVersionANewerVersionAndTheTrial()
		{
			UiThread.Run(() =>
			{
				using (Form form = new Form())
				{
					// Tomorrow's date in dd.MM.yyyy, written with the invariant culture so the
					// format does not depend on the machine.
					string tomorrow = DateTime.Today.AddDays(1).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
					aboutAbout about = ShowAbout(form, "9.9.9", tomorrow);
					Assert.StartsWith("Version: 1.0.306 (", about.lblCurrentVersion.Text);
					Assert.True(about.lnkNewerVersion.Visible);
					Assert.False(about.lblRecentVersion.Visible);
					Assert.StartsWith("There is a newer version 9.9.9 (", about.lnkNewerVersion.Text);

					Assert.True(RuntimeEngine.IsEval);
					Assert.Equal(string.Empty, RuntimeEngine.GetPublicRuntimeKey());
					int daysLeft = RuntimeEngine.TrialDaysLeft;
					Assert.True(daysLeft <= 30);
					// The panel shows either the days left or the expired label, depending on the
					// trial state of this machine.
					if (daysLeft > 0)
					{
						Assert.Equal("Trial Version", about.lblLicensedName.Text);
						Assert.Equal(daysLeft + " days left", about.lblLicensedCompany.Text);
						Assert.False(about.lblTrialExpired.Visible);
					}
					else
					{
						Assert.True(about.lblTrialExpired.Visible);
						Assert.False(about.lblLicensedName.Visible);
					}
				}
			});
		}

		[Fact]
		public void AboutPanelOffersNoUpdateForAnOlderReleaseOrNoVersion()
		{
			UiThread.Run(() =>
			{
				// An older version or none at all shows the label for an up-to-date version
				// instead of the link.
				foreach (string version in new[] { "0.9.1", null })
				{
					using (Form form = new Form())
					{
						aboutAbout about = ShowAbout(form, version, "01.01.2007");
						Assert.True(about.lblRecentVersion.Visible);
						Assert.False(about.lnkNewerVersion.Visible);
					}
				}
				using (Form form = new Form())
					Assert.Throws<FormatException>(() => ShowAbout(form, "9.9.9", "2007-01-01"));
			});
		}

		[Fact]
		public void TrialIsOverForAnUnreadableOrFutureRecordAndStartsWhenNoneIs()
		{
			Func<DateTime, string> day = date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			// Writes FirstUse under the current user's key, or deletes it for null, and returns
			// the value it held before.
			Func<object, object> record = value =>
			{
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ObriRex\Components\ActionSetNavigators_VS2005"))
				{
					object recorded = key.GetValue("FirstUse");
					if (value == null)
						key.DeleteValue("FirstUse", false);
					else
						key.SetValue("FirstUse", value);
					return recorded;
				}
			};
			// The value already on the machine is kept and written back in the finally block, so
			// the test leaves it as it found it.
			object firstRecorded = record("garbage");
			try
			{
				UiThread.Run(() =>
				{
					foreach (string firstUse in new[] { "garbage", day(DateTime.Today.AddDays(100)) })
					{
						record(firstUse);
						// A value that cannot be read as a date, or a date 100 days ahead, ends
						// the trial with 0 days and the expired label.
						Assert.Equal(0, RuntimeEngine.TrialDaysLeft);
						using (Form form = new Form())
							Assert.True(ShowAbout(form, null, null).lblTrialExpired.Visible);
					}
					record(day(DateTime.Today.AddDays(-31)));
					// Thirty-one days ago gives 30 - 31 = -1 days left.
					Assert.Equal(-1, RuntimeEngine.TrialDaysLeft);
					record(null);
					// With no record, a new 30-day trial starts, and the check writes today's
					// date, which record hands back on the next line.
					Assert.Equal(30, RuntimeEngine.TrialDaysLeft);
					Assert.Equal(day(DateTime.Today), record(day(DateTime.Today)));
				});
			}
			finally
			{
				record(firstRecorded);
			}
		}

		[Fact]
		public void TimingManagerDrivesAnimationsToTheirEnd()
		{
			UiThread.Run(() =>
			{
				TimingData data = TimingManager.Instance.Data[new object()];
				List<TimingEventArgs> calls = new List<TimingEventArgs>();
				// Runs 200 ms with a tick every 40 ms, so the first estimated tick is FirstTick +
				// 40.
				data.InitTiming((sender, e) => calls.Add(e), 200, 40);
				Assert.True(data.Active);
				Assert.InRange(data.GetProgress(), 0f, 1f);
				Assert.Equal(data.FirstTick + 40, data.NextEstimatedTick);
				Assert.True(UiThread.PumpUntil(() => !data.Active));
				Assert.Equal(1f, data.GetProgress());
				Assert.True(calls.Count >= 2);
				// Exactly one call is final, it is the last, and it comes at least 200 ms after
				// the start.
				Assert.Single(calls, call => call.Final);
				Assert.True(calls.Last().Final);
				Assert.True(calls.Last().Elapsed >= 200);

				Control target = new Control();
				target.Width = 100;
				List<int> widths = new List<int>();
				int finished = 0;
				target.SizeChanged += (sender, e) => widths.Add(target.Width);
				// Moves Width from 100 to 10 over 200 ms in 40 ms steps and calls the handler when
				// done.
				TimingManager.Instance.GraduallyChangeIntProperty(typeof(Control).GetProperty("Width"), target, 100, 10, 200, 40,
					(sender, e) => finished++);
				Assert.True(UiThread.PumpUntil(() => finished > 0));
				Assert.Equal(10, target.Width);
				Assert.Contains(widths, width => width > 10 && width < 100);
				// One more pump confirms the finished handler is not called a second time.
				Application.DoEvents();
				Assert.Equal(1, finished);
			});
		}

		[Fact]
		public void TimingDataRules()
		{
			TimingData data = new TimingData("timed");
			// Timing that was never started reports its progress as complete.
			Assert.Equal(1f, data.GetProgress());
			List<TimingEventArgs> first = new List<TimingEventArgs>(), second = new List<TimingEventArgs>();
			// Starts at tick 1000 for 100 ms every 40 ms, so the next estimate is 1040.
			data.InitTiming((sender, e) => first.Add(e), 1000, 100, 40);
			Assert.Equal(1040, data.NextEstimatedTick);
			data.DoEvent(1090);
			// After a tick at 1090, the next estimate is 1100, the end of the run, not 1090 + 40.
			Assert.Equal(1100, data.NextEstimatedTick);
			// Starting again at 1095 first ends the running timing: the first handler saw one
			// normal call and a final one at 1095 - 1000 = 95.
			data.InitTiming((sender, e) => second.Add(e), 1095, 100, 40);
			Assert.Equal(new[] { false, true }, first.Select(e => e.Final));
			Assert.Equal(95, first.Last().Elapsed);
			data.DoEvent(1200);
			Assert.True(second.Single().Final);
			// The second run ends at 1200 with one final call at 1200 - 1095 = 105 ms.
			Assert.Equal(105, second.Single().Elapsed);
			Assert.False(data.Active);
		}

		[Fact]
		public void FillObjectsDrawWhatTheyDescribe()
		{
			using (Bitmap bitmap = new Bitmap(20, 20))
			using (Graphics gr = Graphics.FromImage(bitmap))
			using (Bitmap red = new Bitmap(4, 4))
			{
				Rectangle rect = new Rectangle(0, 0, 20, 20);
				Func<int, int, int> at = (x, y) => bitmap.GetPixel(x, y).ToArgb();
				using (Graphics redGr = Graphics.FromImage(red))
					redGr.Clear(Color.Red);

				gr.Clear(Color.White);
				// Array entries are drawn in order and null is skipped: blue fills the area, then
				// the lime frame covers the edge pixels 0 and 19.
				DrawUtils.DrawFillObject(gr, new object[] { Color.Blue, new LineFrame(Color.Lime), null }, rect);
				Assert.Equal(Color.Blue.ToArgb(), at(10, 10));
				Assert.Equal(Color.Lime.ToArgb(), at(0, 0));
				Assert.Equal(Color.Lime.ToArgb(), at(19, 19));

				gr.Clear(Color.White);
				// Stretched inside a 2-pixel padding, the red image covers 2 to 17, so pixels 1
				// and 18 stay white.
				DrawUtils.DrawFillObject(gr, new TiledImage(red, TilingStyle.Stretch, new Padding(2)), rect);
				Assert.Equal(Color.White.ToArgb(), at(1, 1));
				Assert.Equal(Color.Red.ToArgb(), at(4, 4));
				Assert.Equal(Color.Red.ToArgb(), at(15, 15));
				Assert.Equal(Color.White.ToArgb(), at(18, 18));

				gr.Clear(Color.White);
				// Centred without stretching, the 4 by 4 image lands at 8 to 11 in the 20 by 20
				// area.
				DrawUtils.DrawFillObject(gr, new TiledImage(red, TilingStyle.Center), rect);
				Assert.Equal(Color.Red.ToArgb(), at(8, 8));
				Assert.Equal(Color.White.ToArgb(), at(7, 7));
				Assert.Equal(Color.White.ToArgb(), at(12, 12));

				gr.Clear(Color.White);
				// The second array is drawn as rows from the top edge inward and the fourth as the
				// bottom row; with the first null, the left edge stays white.
				DrawUtils.DrawFillObject(gr, new MulticolorFrame(null, new[] { Color.Red, Color.Lime }, null, new[] { Color.Blue }), rect);
				Assert.Equal(Color.Red.ToArgb(), at(10, 0));
				Assert.Equal(Color.Lime.ToArgb(), at(10, 1));
				Assert.Equal(Color.Blue.ToArgb(), at(10, 19));
				Assert.Equal(Color.White.ToArgb(), at(0, 10));

				gr.Clear(Color.White);
				DrawUtils.DrawFillObject(gr, new RoundRectFill(6, Color.Blue), rect);
				// With a corner radius of 6, the corner pixel stays white while the middle of the
				// top edge is filled.
				Assert.Equal(Color.White.ToArgb(), at(0, 0));
				Assert.Equal(Color.Blue.ToArgb(), at(10, 0));

				// An object that is not a known fill must throw.
				Assert.Throws<ArgumentException>(() => DrawUtils.DrawFillObject(gr, "no fill", rect));
			}
		}

		[Fact]
		public void ImagesAndTextTurnAndBlueTurnsGray()
		{
			using (Bitmap image = new Bitmap(4, 2))
			{
				image.SetPixel(0, 0, Color.Red);
				Bitmap clockwise = (Bitmap)DrawUtils.RotateImage(image, true);
				Bitmap counterClockwise = (Bitmap)DrawUtils.RotateImage(image, false);
				Assert.Equal(new Size(2, 4), clockwise.Size);
				// Turned clockwise, the 4 by 2 image becomes 2 by 4 and pixel (0,0) moves to
				// (1,0); turned the other way it moves to (0,3).
				Assert.Equal(Color.Red.ToArgb(), clockwise.GetPixel(1, 0).ToArgb());
				Assert.Equal(Color.Red.ToArgb(), counterClockwise.GetPixel(0, 3).ToArgb());

				image.SetPixel(1, 0, Color.FromArgb(0, 0, 255));
				Color gray = ((Bitmap)DrawUtils.BlueToGray(image)).GetPixel(1, 0);
				Assert.Equal(gray.R, gray.G);
				Assert.Equal(gray.G, gray.B);
				// Pure blue becomes a dark gray with equal channels between 20 and 40.
				Assert.InRange(gray.B, 20, 40);
			}

			using (Font font = new Font(FontFamily.GenericSansSerif, 12))
			using (Bitmap text = (Bitmap)StringDrawUtils.GetInstance().DrawStringInRectangle("Mail", new SizeF(100, 20),
				new CharacterFormat(font, Brushes.Black, 270), ParagraphFormat.Centered))
			{
				// At 270 degrees the 100 by 20 box is drawn turned, as a 20 by 100 bitmap, clear
				// near its top and inked somewhere in rows 30 to 69.
				Assert.Equal(new Size(20, 100), text.Size);
				Assert.Equal(0, text.GetPixel(10, 5).A);
				Assert.Contains(Enumerable.Range(30, 40), y => text.GetPixel(10, y).A > 0);
			}

			// Centring 4 by 6 in the 20 by 20 square at 10,10 gives x 10 + (20 - 4) / 2 = 18 and y
			// 10 + (20 - 6) / 2 = 17.
			Assert.Equal(new Rectangle(18, 17, 4, 6), CommonProcs.CenterRectInRect(new Rectangle(10, 10, 20, 20), new Size(4, 6)));
			// Padding is left, top, right, bottom: the width becomes 10 - 1 - 3 = 6 and the height
			// 10 - 2 - 4 = 4.
			Assert.Equal(new Rectangle(1, 2, 6, 4), new Padding(1, 2, 3, 4).SubtractFromRect(new Rectangle(0, 0, 10, 10)));
			// A padding of 3 on both sides of a 4-pixel rectangle would leave -2, and an empty
			// size is expected instead.
			Assert.Equal(Size.Empty, new Padding(3).SubtractFromRect(new Rectangle(0, 0, 4, 4)).Size);
		}
	}
}
