// Writes the blank placeholder images, icons and image lists of a form's .resx (what the forms
// load and the repository does not hold). Mono cannot serialize an ImageListStreamer, so image
// lists are written as ImageList_Write data ("MSFt", run-length encoded) that Mono reads.
// usage: mcs scripts/resgen.cs -r:System.Windows.Forms -r:System.Drawing -out:/tmp/resgen.exe
//        mono /tmp/resgen.exe (from the repository root) path/Form.resx name:bitmap|icon|imagelist:WxH[:count] ... name:string:text
using System; using System.Drawing; using System.IO; using System.Resources; using System.Runtime.Serialization; using System.Windows.Forms;
[Serializable] class Streamer : ISerializable {
  byte[] data; public Streamer(byte[] d) { data = d; }
  public void GetObjectData(SerializationInfo info, StreamingContext c) { info.SetType(typeof(ImageListStreamer)); info.AddValue("Data", data); }
}
class G {
  static byte[] Bmp(int w, int h, int bits, byte fill) {
    int stride = ((w * bits + 31) / 32) * 4; int pal = bits == 1 ? 8 : 0; int off = 54 + pal;
    var ms = new MemoryStream(); var b = new BinaryWriter(ms);
    b.Write((byte)'B'); b.Write((byte)'M'); b.Write(off); b.Write(0); b.Write(off);
    b.Write(40); b.Write(w); b.Write(h); b.Write((short)1); b.Write((short)bits); b.Write(0); b.Write(stride * h); b.Write(0); b.Write(0); b.Write(0); b.Write(0);
    if (bits == 1) { b.Write(0); b.Write(0x00FFFFFF); }
    for (int i = 0; i < stride * h; i++) b.Write(fill);
    return ms.ToArray();
  }
  static byte[] Streamed(int cx, int cy, int n) {
    int cols = 4, rows = (n + cols - 1) / cols;
    var ms = new MemoryStream(); var b = new BinaryWriter(ms);
    b.Write((short)0x4C49); b.Write((short)0x101); b.Write((short)n); b.Write((short)n); b.Write((short)cols); b.Write((short)cx); b.Write((short)cy);
    b.Write(0x00FFFFFF); b.Write((short)0xFE); for (int i = 0; i < 4; i++) b.Write((short)-1);
    b.Write(Bmp(cx * cols, cy * rows, 24, 0xFF)); b.Write(Bmp(cx * cols, cy * rows, 1, 0));
    byte[] raw = ms.ToArray(); var rle = new MemoryStream(); rle.Write(new byte[] { 77, 83, 70, 116 }, 0, 4);
    for (int i = 0; i < raw.Length; ) { int k = 1; while (i + k < raw.Length && raw[i + k] == raw[i] && k < 255) k++; rle.WriteByte((byte)k); rle.WriteByte(raw[i]); i += k; }
    return rle.ToArray();
  }
  static void Main(string[] a) {
    using (var w = new ResXResourceWriter(a[0])) {
      for (int i = 1; i < a.Length; i++) {
        var p = a[i].Split(':'); if (p[1] == "string") { w.AddResource(p[0], a[i].Substring(p[0].Length + 8)); continue; } var s = p[2].Split('x'); int wd = int.Parse(s[0]), ht = int.Parse(s[1]);
        if (p[1] == "bitmap") w.AddResource(p[0], new Bitmap(wd, ht));
        else if (p[1] == "icon") { using (var ms = new MemoryStream(File.ReadAllBytes("005_AlneNoSmartBatchNotify/Resources/NotificationServer.ico"))) w.AddResource(p[0], new Icon(ms)); }
        else w.AddResource(p[0], new Streamer(Streamed(wd, ht, p.Length > 3 ? int.Parse(p[3]) : 1)));
      }
    }
  }
}
