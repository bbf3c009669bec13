/*
 * Maps tArtikelBild rows and, through AddImages, moves an article's image files and rewrites each
 * row's stored path and size. For each image row it reads the "Bild" setting as two
 * space-separated directories. It moves an existing file at the stored path into the first
 * directory. Then, if a file {ArtNr}_{Nr}.jpg exists in the second directory, it copies that
 * file's bytes into a per-article folder under the image root, updates the row and writes the file
 * there.
 */
namespace Draderel.Wawi.JTL.Table
{
    using Draderel.Common.Database;
    using Draderel.Common.Logging;
    using Draderel.Shared.Configuration;
    using Draderel.Shared.Process;
    using Draderel.Interface;
    using Draderel.Common.Linq;
    using System.IO;
    
    public sealed class TArtikelBild : WawiTable
    {
        public override string TableName { get { return "tArtikelBild"; } }

        public int Artikel { get; set; }

        public string Path { get; set; }

        public int Size { get; set; }

        public string DelInet { get; set; }

        public string Inet { get; set; }

        public byte Nr { get; set; }

        public string InetPict { get; set; }

        public string Mod { get; set; }

        public int MainArtikelBild { get; set; }
        
        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Artikel");
            RegisterColumn("cPfad", "Path");
            RegisterColumn("nNr", "Nr");
            RegisterColumn("nMainArtikelBild", "MainArtikelBild");
            RegisterColumn("nSize", "Size");
            RegisterColumn("nIstBild", "DelInet");
            RegisterColumn("cDateiname", "Inet");
            RegisterColumn("cHash", "InetPict");
            RegisterColumn("dModified", "Mod");
        }

        public static void AddImages(DatabaseConnector unicorn, DatabaseConnector wawi, ArtikelBase artikel)
        {
            var image = "";
            
            // load images
            var models = wawi.Query("SELECT * FROM tArtikelBild WHERE kArtikel = @", artikel.Id);
            foreach (var model in models) // add image
            {
                // The setting is read again for every row and must hold at least two
                // space-separated parts, or indexing [1] throws IndexOutOfRangeException; each
                // part is passed through Shell.Expand.
                var jtlImageSetting = Jtl.Instance()["Bild"].Value;
                var sourceDir = Shell.Expand(jtlImageSetting.Split(' ')[0]);
                var destinationDir = Shell.Expand(jtlImageSetting.Split(' ')[1]);

                // Example: ArtNr "A100" and Nr 2 give {destinationDir}/A100_2.jpg, the file
                // checked and read below.
                image = System.IO.Path.Combine(destinationDir, $"{artikel.ArtNr}_{model.Nr}.jpg");
                // The stored cPfad is combined with the net image root setting; if cPfad is
                // already absolute, Path.Combine returns it unchanged.
                var file = System.IO.Path.Combine(wawi[ShippingBase.SHIPPI_NET_IMAGE_ROOT].Value, model.Path);
                if (!string.IsNullOrEmpty(model.Path) && System.IO.File.Exists(file))
                {
                    // File.Move throws IOException if the target name already exists in the source
                    // directory, which aborts the remaining rows.
                    System.IO.File.Move(file, System.IO.Path.Combine(sourceDir, $"{artikel.ArtNr}_{model.Nr}.jpg"));
                    Logger.Current.Info($"Seperating {file} for product '{artikel.ArtNr}'...");
                }
                // This check does not depend on the move above, so a file already waiting in the
                // destination directory is still picked up.
                if (System.IO.File.Exists(image))
                {
                    var buffer = System.IO.File.ReadAllBytes(image);
                    // Each article gets its own folder artikel{Id}; CreateDirectory does nothing
                    // if it already exists.
                    var dir = System.IO.Path.Combine(wawi[ShippingBase.SHIPPI_IMAGE_ROOT].Value, $"artikel{artikel.Id}");
                    Directory.CreateDirectory(dir);

                    // The path is replaced before the update so that the row and the written file
                    // point to the same location.
                    model.Path = System.IO.Path.Combine($"{dir}", $"detail_{artikel.ArtNr}_{model.Nr}.jpg");
                    Logger.Current.Info($"Loading image '{model.Path}' for product '{artikel.ArtNr}'...");
                    model.Size = buffer.Length;
                    // The row is identified by article, image number and main-image key together,
                    // as the table has no single id mapped here.
                    wawi.Save("UPDATE tArtikelBild SET cPfad = @, nGroesse = @ WHERE kArtikel = @ AND nNr = @ AND nMainArtikelBild = @",
                        model.Path, model.Size, model.Artikel, model.Nr, model.MainArtikelBild);
                    // The file is written after the database update, so a failed write leaves the
                    // row pointing at a file that was not created.
                    File.WriteAllBytes(model.Path, buffer);
                }
                else
                {
                    Logger.Current.Warn($"Image '{model.Path}' of product '{artikel.ArtNr}' does not exist.");
                }
            }
        }
    }
}
