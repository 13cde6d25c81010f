/*
 * Packs one object file and its textures into a DotNetZip archive, saves it in the temp folder and
 * records a move into the output folder. makeZip picks the obj or mesh entry folder and adds a
 * mesh's .cal file, while addTexture builds each texture's entry folder from the texture's own
 * path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using Ionic.Zip;

namespace ObjectZipper
{
    class CreateZip
    {
        static readonly string sep = Path.DirectorySeparatorChar.ToString();

        public void makeZip(ObjectInfo objectInfo, ZipFile zipFile, bool singleFile, string dateTimeString, List<FileMoveInfo> filesToMove, string zipPath)
        {
            using (ZipFile zF = zipFile)
            {
                string calPath = "";
                // Only the object path is lowercased, so Obj or MESH folders still match; a path
                // containing neither folder adds no object entry, though its textures are still
                // added.
                if (objectInfo.objectPath.ToLower().Contains(sep + "obj" + sep))
                {
                    zF.AddFile(objectInfo.objectPath, "obj");
                }
                else if (objectInfo.objectPath.ToLower().Contains(sep + "mesh" + sep))
                {
                    zF.AddFile(objectInfo.objectPath, "mesh");
                    // For example .../mesh/tree.bin gives .../mesh/tree.cal, which is added only
                    // if that file exists.
                    calPath = objectInfo.objectPath.ToLower().Replace(".bin", ".cal");
                    if (File.Exists(calPath))
                        zF.AddFile(calPath, "mesh");
                }
                foreach(string texture in objectInfo.textures)
                    addTexture(texture, zF);
                
                string fullName = "";
                if (singleFile)
                {
                    fullName = "objects-" + dateTimeString + ".zip";
                }
                else
                {
                    FileInfo fI = new FileInfo(objectInfo.objectPath);
                    // For example chair.bin becomes chair.zip.
                    fullName = fI.Name.Replace(fI.Extension, ".zip");
                }
                zF.Save(System.IO.Path.GetTempPath() + fullName);
                FileMoveInfo moveInfo = new FileMoveInfo();
                moveInfo.sourceFile = zF.Name;
                // Swapping the temp folder prefix for zipPath keeps the file name, so chair.zip in
                // the temp folder maps to chair.zip inside zipPath.
                moveInfo.destFile = zF.Name.Replace(System.IO.Path.GetTempPath(), zipPath + sep);
                if (!filesToMove.Contains(moveInfo))
                {
                    filesToMove.Add(moveInfo);
                }
            }
        }

        private void addTexture(string texturePath, ZipFile zipFileToUpdate)
        {
            string objStr = "";
            string texStr = "";
            if (texturePath.Contains(sep + "obj" + sep))
                objStr = "obj/";
            else if (texturePath.Contains(sep + "mesh" + sep))
                objStr = "mesh/";

            // A texture under both obj and txt16 gets the entry folder obj/txt16/, while one
            // matching neither goes to the archive root.
            if (texturePath.Contains(sep + "txt16" + sep))
                texStr = "txt16/";
            else if (texturePath.Contains(sep + "txt" + sep))
                texStr = "txt/";

            try
            {
                zipFileToUpdate.AddFile(texturePath, objStr + texStr);
            }
            catch {  } // no human input duplicate handling, just ignore...
        }
    }
}
