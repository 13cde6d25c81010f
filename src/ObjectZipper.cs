/*
 * Finds the texture files that an object file refers to. getObjectTextures reads the object file
 * as text, and readBinTextures pulls out every image file name without its extension.
 * findBestTextures then looks up each base name in the txt16 and txt folders beside the object.
 * For each name it keeps the first file that exists, plus any animation frames and a matching .mtl
 * file. Names with no file are passed to the MissingTextures instance after all names are checked.
 */
using System;
using System.IO;
using System.Text;
using Ionic.Zip;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ObjectZipper
{
    /// <summary>
    /// Pairs an object file path with a list of texture paths.
    /// </summary>
    public struct ObjectInfo
    {
        public string objectPath;
        public List<string> textures;
    }
    class ScanObject
    {
        public static List<string> getObjectTextures(string objectPath, MissingTextures missingTextures)
        {
            string fileText = File.ReadAllText(objectPath);
            // Names come back in the order they appear and are not deduplicated, so a repeated
            // name is looked up again.
            List<string> simpleTextureList = readBinTextures(fileText);

            List<string> bestTextureList = findBestTextures(simpleTextureList, objectPath, missingTextures);
            return bestTextureList;
        }

        private static List<string> readBinTextures(string dataToSearch)
        {
            List<string> simpleTextureList = new List<string>();

            // A name starts where the last match ended or after a character that can't be in a name.
            string l_SearchString = "(?:\\G|(?<![\\w\\-\\+]))[\\w\\-\\+]*\\.(gif|tga|pcx|png|dds|bmp)";

            Regex searchObj = new Regex(l_SearchString, RegexOptions.IgnoreCase);
            foreach (Match textureMatch in searchObj.Matches(dataToSearch))
            {
                // Each listed extension has three letters, so dropping four characters also
                // removes the dot: "wall.TGA" becomes "wall".
                simpleTextureList.Add(textureMatch.Value.Remove(textureMatch.Value.Length - 4, 4));
            }

            return simpleTextureList;
        }
        private static List<string> findBestTextures(List<string> simpleTextureList, string objectFilename, 
            MissingTextures missingTextures)
        {
            // Extensions are tried in this order, and each one is checked in txt16 before txt, so
            // wall.dds in txt wins over wall.png in txt16.
            string[] texExtension = { ".dds", ".png", ".tga", ".bmp", ".pcx", ".gif", ".cel" };

            string objectFolder = getObjectFolder(objectFilename);
            string path16 = Path.Combine(objectFolder, "txt16");
            string path = Path.Combine(objectFolder, "txt");

            List<string> missingTexturesList = new List<string>();

            List<string> bestTextureList = new List<string>();

            FileInfo fi = new FileInfo(objectFilename);
            foreach (string texture in simpleTextureList)
            {
                bool found = false;

                // The entry is added up front and removed once a file is found, so only names with
                // no match stay listed.
                missingTexturesList.Add(fi.Name + ", " + texture.ToLower());

                for (int i = 0; i < texExtension.Length; i++)
                {
                    string targetTexture = texture + texExtension[i];

                    string fullTexture16 = Path.Combine(path16, targetTexture);
                    string fullTexture32 = Path.Combine(path, targetTexture);

                    string sourceFullFile = "";

                    if (File.Exists(fullTexture16))
                    {
                        sourceFullFile = fullTexture16;
                        found = true;
                    }
                    else if (File.Exists(fullTexture32))
                    {
                        sourceFullFile = fullTexture32;
                        found = true;
                    }

                    // found stays true once set, but the break below ends the extension loop on
                    // the first hit.
                    if (found)
                    {
                        // found an image, so add it
                        bestTextureList.Add(sourceFullFile);

                        // found anim frames?
                        if (texture.EndsWith("_"))
                            findFrames(sourceFullFile, bestTextureList);

                        missingTexturesList.RemoveAt(missingTexturesList.Count - 1);

                        // is there a mtl equivalent?
                        string materialMtl = sourceFullFile.Replace(texExtension[i], ".mtl");
                        if (File.Exists(materialMtl))
                            bestTextureList.Add(materialMtl);

                        break;
                    }
                }
            }
            // This is called even when every texture was found, in which case the list is empty.
            missingTextures.reportMissing(missingTexturesList);

            return bestTextureList;
        }

        private static void findFrames(string fullTexturePath, List<string> texturePathList)
        {
            FileInfo fi = new FileInfo(fullTexturePath);
            string filename = fi.Name;
            // A name like "red_fire_.dds" gives the pattern "red_fire_*.dds": the name up to its
            // last underscore, then the extension.
            string animWildcard = filename.Substring(0, filename.LastIndexOf('_') + 1);
            string animTextureExt = fi.Extension;

            // Only the folder of the found texture is searched, not its subfolders.
            string[] frames = Directory.GetFiles(fi.DirectoryName, animWildcard + "*" +
                 animTextureExt, SearchOption.TopDirectoryOnly);

            // Add to the texture list
            foreach (string frameString in frames)
             texturePathList.Add(frameString); 
        }

        private static string getObjectFolder(string fullPath)
        {
            FileInfo fi = new FileInfo(fullPath);
            return fi.Directory.FullName;
        }
    }
}
