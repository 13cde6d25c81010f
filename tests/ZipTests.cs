/*
 * Builds small object trees in a temporary folder, zips them and checks which files each archive
 * holds, where archives end up and which textures are reported missing. Each test gets a fresh
 * instance, so the constructor builds the folders and Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using Ionic.Zip;
using Xunit;

namespace ObjectZipper.Tests
{
    public class ZipTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string output;

        public ZipTests()
        {
            output = Directory.CreateDirectory(Path.Combine(root, "out")).FullName;
            // Texture files are looked up in these txt16 and txt folders beside each object.
            foreach (string folder in new[] { "obj/txt16", "obj/txt", "mesh/txt16", "mesh/txt" })
                Directory.CreateDirectory(Path.Combine(root, folder));
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        string Write(string relativePath, string text = "")
        {
            string path = Path.Combine(root, relativePath);
            File.WriteAllText(path, text);
            return path;
        }

        // Joins the classes as Form1.beginZip does.
        List<string> Zip(bool singleFile, params string[] paths)
        {
            CreateZip cZip = new CreateZip();
            ZipFile zFile = new ZipFile();
            List<FileMoveInfo> filesToMove = new List<FileMoveInfo>();
            MissingTextures missingTextures = new MissingTextures();
            foreach (string path in paths)
            {
                // Without singleFile each object starts its own archive; with it, one ZipFile
                // gathers every object.
                if (!singleFile)
                    zFile = new ZipFile();
                ObjectInfo objInfo = new ObjectInfo();
                objInfo.objectPath = path;
                objInfo.textures = ScanObject.getObjectTextures(path, missingTextures);
                cZip.makeZip(objInfo, zFile, singleFile, "stamp", filesToMove, output);
            }
            // Moves run once, after every object is zipped; the tests then check that no zip is
            // left in the temp folder.
            FileOp.moveFiles(filesToMove);
            return missingTextures.missingTextureList;
        }

        string[] Entries(string zipName)
        {
            using (ZipFile zip = ZipFile.Read(Path.Combine(output, zipName)))
                return zip.EntryFileNames.OrderBy(n => n).ToArray();
        }

        string[] TwoObjects()
        {
            Write("obj/txt16/wood1.dds"); Write("obj/txt16/wood1.gif"); Write("obj/txt16/wood1.mtl");
            Write("obj/txt/wood1.gif");
            Write("mesh/tree.cal"); Write("mesh/txt/leaf.png");
            // Object files hold texture names between NUL characters; chair asks for wood1.gif,
            // which exists in both texture folders, next to a .dds and a .mtl in txt16.
            return new[] { Write("obj/chair.bin", "\0seat\0wood1.gif\0"), Write("mesh/tree.bin", "\0leaf.png\0") };
        }

        [Fact]
        public void EachObjectGetsItsOwnZipWithTheBestTextures()
        {
            string[] objects = TwoObjects();
            File.AppendAllText(objects[0], new string('s', 100000) + "\0"); // a long name with no image extension
            // The 20-second limit makes a scan that stalls on the 100000-character name fail the
            // test instead of hanging it.
            Task<List<string>> zip = Task.Run(() => Zip(false, objects));
            Assert.True(zip.Wait(TimeSpan.FromSeconds(20)));
            Assert.Empty(zip.Result);

            // chair.zip keeps wood1.dds and wood1.mtl from txt16 and neither gif. tree.zip takes
            // leaf.png from txt and the tree.cal that sits next to the object file.
            Assert.Equal(new[] { "obj/chair.bin", "obj/txt16/wood1.dds", "obj/txt16/wood1.mtl" }, Entries("chair.zip"));
            Assert.Equal(new[] { "mesh/tree.bin", "mesh/tree.cal", "mesh/txt/leaf.png" }, Entries("tree.zip"));
            Assert.False(File.Exists(Path.GetTempPath() + "chair.zip"));
            Assert.False(File.Exists(Path.GetTempPath() + "tree.zip"));
        }

        [Fact]
        public void SingleFileHoldsAllObjects()
        {
            Zip(true, TwoObjects());

            Assert.Equal(new[] { "mesh/tree.bin", "mesh/tree.cal", "mesh/txt/leaf.png",
                "obj/chair.bin", "obj/txt16/wood1.dds", "obj/txt16/wood1.mtl" }, Entries("objects-stamp.zip"));
            Assert.Single(Directory.GetFiles(output));
            Assert.False(File.Exists(Path.GetTempPath() + "objects-stamp.zip"));
        }

        [Fact]
        public void AnimationFramesGoWithTheirTexture()
        {
            foreach (string name in new[] { "fire_.pcx", "fire_1.pcx", "fire_2.pcx", "red_fire_.gif", "red_fire_1.gif", "red_fire_2.gif" })
                Write("obj/txt16/" + name);

            // A referenced name ending in an underscore brings in the numbered frames with the
            // same prefix and extension. Names here are separated by spaces, not NULs.
            Zip(false, Write("obj/torch.bin", "fire_.pcx red_fire_.gif"));

            Assert.Equal(new[] { "obj/torch.bin", "obj/txt16/fire_.pcx", "obj/txt16/fire_1.pcx", "obj/txt16/fire_2.pcx",
                "obj/txt16/red_fire_.gif", "obj/txt16/red_fire_1.gif", "obj/txt16/red_fire_2.gif" }, Entries("torch.zip"));
        }

        [Fact]
        public void MissingTexturesLeaveOutTheStockOnes()
        {
            string objList = Path.Combine(ExeRoot.getExeRoot(), "obj.bin");
            string meshList = Path.Combine(ExeRoot.getExeRoot(), "mesh.bin");
            // Keeps the lists beside the executable so the finally block can put them back.
            byte[] shippedObj = File.ReadAllBytes(objList);
            byte[] shippedMesh = File.ReadAllBytes(meshList);
            try
            {
                WriteList(objList, "stone");
                WriteList(meshList, "rock");
                Write("obj/txt/wood1.gif");

                // wood1.gif is found, Stone.bmp matches the obj list despite the case and rock.pcx
                // matches the mesh list. That leaves only ghost, reported by object file name and
                // texture name without extension.
                List<string> missing = Zip(false, Write("obj/wall.bin", "wood1.gif ghost.tga Stone.bmp rock.pcx"));

                Assert.Equal(new[] { "wall.bin, ghost" }, missing);
            }
            finally
            {
                File.WriteAllBytes(objList, shippedObj);
                File.WriteAllBytes(meshList, shippedMesh);
            }
        }

        static void WriteList(string path, params string[] names)
        {
            // A stock list is a BinaryFormatter-serialized List<string> of texture names without
            // extension.
            using (FileStream fs = new FileStream(path, FileMode.Create))
                new BinaryFormatter().Serialize(fs, new List<string>(names));
        }
    }
}
