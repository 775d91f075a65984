// Writes base64 BinaryFormatter blobs for the designer resources that are not plain values:
// args: kind count  (kind = imagecollection | imagelist | hashtable)
using System; using System.IO; using System.Drawing; using System.Drawing.Imaging; using System.Collections;
using System.Runtime.Serialization.Formatters.Binary; using System.Windows.Forms;
class Blobs {
  static Bitmap Blank() { var b = new Bitmap(16, 16, PixelFormat.Format32bppArgb); using (var g = Graphics.FromImage(b)) g.Clear(Color.Transparent); return b; }
  static void Main(string[] a) {
    int n = a.Length > 1 ? int.Parse(a[1]) : 1; object o;
    if (a[0] == "imagecollection") { var s = new DevExpress.Utils.ImageCollectionStreamer(); var imgs = new Image[n]; for (int i = 0; i < n; i++) imgs[i] = Blank(); s.Images = imgs; o = s; }
    else if (a[0] == "imagelist") { var il = new ImageList(); il.ColorDepth = ColorDepth.Depth32Bit; for (int i = 0; i < n; i++) il.Images.Add(Blank()); o = il.ImageStream; MonoStreamer(o, il); }
    else o = new Hashtable();
    var ms = new MemoryStream(); new BinaryFormatter().Serialize(ms, o);
    Console.Write(Convert.ToBase64String(ms.ToArray()));
  }
  // Mono writes a streamer from the size, images and back colour it keeps only for a streamer it has read:
  // give them to this one (through reflection: this tool runs on Mono alone).
  static void MonoStreamer(object s, ImageList il) {
    var t = s.GetType(); var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
    var imgs = new Image[il.Images.Count]; for (int i = 0; i < imgs.Length; i++) imgs[i] = il.Images[i];
    t.GetField("image_size", f).SetValue(s, il.ImageSize); t.GetField("images", f).SetValue(s, imgs); t.GetField("back_color", f).SetValue(s, Color.Transparent);
  }
}
