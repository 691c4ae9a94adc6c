/*
 * xUnit tests drive the slide button of SplitContainerEx through the control's own mouse handlers
 * on a real, shown form, then pump the message loop until the splitter reaches the expected
 * distance. A subclass exposes the protected mouse handlers. Shown builds each control in designer
 * order, and PumpUntil polls with DoEvents for up to five seconds. Test parallelization is turned
 * off so the tests never show forms or pump messages at the same time.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selneza.Asp.Pages.Production;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SplitContainerExTests
    {
        // Reaches the control's own mouse handlers, as a user's pointer over the slide button would.
        class ClickableSplitContainer : SplitContainerEx
        {
            public void ClickAt(Point p)
            {
                // The move goes first so the control learns the pointer position before the
                // release arrives, as a real click would give it.
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            }
        }

        static bool PumpUntil(Func<bool> done)
        {
            // The deadline bounds every wait, so a slide that never ends fails its assertion
            // instead of hanging the run.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // One last pump and check lets a condition met on the final pass still count, so false
            // means only that the deadline ran out.
            Application.DoEvents();
            return done();
        }

        // The control set up in the form as the designer does (BeginInit … EndInit), then shown.
        static ClickableSplitContainer Shown(Form form, SplitContainerEx.eSlidePanel panel, int distance, Action<SplitContainerEx> more = null)
        {
            ClickableSplitContainer split = new ClickableSplitContainer();
            ((System.ComponentModel.ISupportInitialize)split).BeginInit();
            split.Dock = DockStyle.Fill;
            split.SlidePanel = panel;
            if (more != null)
                more(split);
            split.SplitterWidth = 8;
            form.Controls.Add(split);
            // The distance is set after the control joins the form and before EndInit, in the same
            // order the designer uses.
            split.SplitterDistance = distance;
            ((System.ComponentModel.ISupportInitialize)split).EndInit();
            form.Show();
            split.Refresh();
            Application.DoEvents();
            return split;
        }

        [Fact]
        public void SlideButtonClosesPanel2AndReopensItAtItsDistance()
        {
            using (Form form = new Form { ClientSize = new Size(792, 149) })
            {
                ClickableSplitContainer split = Shown(form, SplitContainerEx.eSlidePanel.Panel2, 450, s =>
                {
                    s.SlidePanelMinDistance = 100;
                    s.SlideState = SplitContainerEx.eSlideState.Opened;
                });

                // The click lands mid-splitter: with distance 450 and width 8 it hits x = 454 at
                // half the control's height.
                Point button = new Point(split.SplitterDistance + split.SplitterWidth / 2, split.Height / 2);
                // Docked to fill the 792-pixel client, the far side is 792 − 8 = 784.
                int farSide = split.Width - split.SplitterWidth;

                split.ClickAt(button);
                Assert.True(PumpUntil(() => split.SplitterDistance == farSide));
                Assert.Equal(SplitContainerEx.eSlideState.Closed, split.SlideState);

                split.Refresh();
                // The second click is aimed at the new splitter position, for example 784 + 4 =
                // 788.
                split.ClickAt(new Point(split.SplitterDistance + split.SplitterWidth / 2, split.Height / 2));
                Assert.True(PumpUntil(() => split.SplitterDistance == 450));
                Assert.Equal(SplitContainerEx.eSlideState.Opened, split.SlideState);
            }
        }

        [Fact]
        public void SlideButtonOpensPanel1ThatStartedClosed()
        {
            using (Form form = new Form { ClientSize = new Size(792, 149) })
            {
                ClickableSplitContainer split = Shown(form, SplitContainerEx.eSlidePanel.Panel1, 0);
                Assert.Equal(SplitContainerEx.eSlideState.Closed, split.SlideState);

                // Panel1 starts closed at distance 0, so the splitter's middle is at x = 8 / 2 =
                // 4.
                split.ClickAt(new Point(split.SplitterWidth / 2, split.Height / 2));
                Assert.True(PumpUntil(() => split.SplitterDistance > split.SlidePanelMinDistance));
                Assert.Equal(SplitContainerEx.eSlideState.Opened, split.SlideState);
            }
        }

        [Fact]
        public void ClosingTheFormWhileThePanelSlidesEndsTheSlideQuietly()
        {
            using (Form form = new Form { ClientSize = new Size(792, 149) })
            {
                ClickableSplitContainer split = Shown(form, SplitContainerEx.eSlidePanel.Panel2, 450);

                // The control starts the slide on a thread that it finds unstarted, so the slide runs
                // here inside a catch: a fault on it fails this test instead of ending the test run.
                const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
                // Binds the control's private slide method to this instance so the test thread can
                // run it.
                Action<object> slide = (Action<object>)Delegate.CreateDelegate(typeof(Action<object>), split,
                    typeof(SplitContainerEx).GetMethod("ThreadCollapsePanelProcess", Private));
                Exception fault = null;
                // An abort is not counted as a fault, so only other exceptions fail the test.
                Thread worker = new Thread(o => { try { slide(o); } catch (ThreadAbortException) { } catch (Exception e) { fault = e; } });
                typeof(SplitContainerEx).GetField("thResize", Private).SetValue(split, worker);

                split.ClickAt(new Point(split.SplitterDistance + split.SplitterWidth / 2, split.Height / 2));
                // The slide must still be running when the form closes, or the test would not
                // cover closing mid-slide.
                Assert.True(worker.IsAlive);
                form.Close();

                Assert.True(PumpUntil(() => !worker.IsAlive));
                Assert.Null(fault);
            }
        }
    }
}
