using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AnalysisManagement;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using PassiveView.Composition;
using PelraNex;
using PresentationLayer.Presenter.Composition;
using Xunit;

namespace BowstringPRO.Tests
{
    // 027 my_AnimDrawArea as the building preview (and the displaced and eigen views) draws it:
    // the model is added after the draw area's first zoom, and its Redraw never fits the view.
    public class DrawAreaTests
    {
        static DrawAreaTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        // The wizard's building preview: the first paint shows the whole road bridge inside
        // the area, not a zoomed-in piece of it running off the edges.
        [Fact]
        public void BuildingPreviewShowsTheWholeBridgeInsideTheArea()
        {
            BowStringApplication app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            Assert.True(CompositionFactory.Synchronize(app, BowStringShell.BowStringFactory.Create_A_Road_Bridge(app)));
            Construction c = (Construction)app.Document.Construction;

            IBuildingPreviewVco view = ViewFactory.Genarate_BuildingPreview_DataVco();
            new AM_BuildingPreview_Presenter(view, new BuildingPreviewModelFacade(c), null, BuildingPreviewOption.Building);
            Form form = (Form)view;
            form.Show();
            try
            {
                Control area = (Control)view.View3D;
                Assert.True(area.Width > 100 && area.Height > 100);
                using (Bitmap bmp = new Bitmap(area.Width, area.Height))
                {
                    area.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    // The box of the drawn (dark) pixels.
                    int x0 = bmp.Width, y0 = bmp.Height, x1 = -1, y1 = -1;
                    for (int x = 0; x < bmp.Width; x++)
                        for (int y = 0; y < bmp.Height; y++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
                            {
                                x0 = System.Math.Min(x0, x); x1 = System.Math.Max(x1, x);
                                y0 = System.Math.Min(y0, y); y1 = System.Math.Max(y1, y);
                            }
                    Assert.True(x0 > 0 && y0 > 0 && x1 < bmp.Width - 1 && y1 < bmp.Height - 1, $"drawn {x0},{y0}..{x1},{y1} in {bmp.Width}x{bmp.Height}");
                    Assert.True(x1 - x0 > bmp.Width / 2, $"drawn {x0}..{x1} of {bmp.Width}");
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
