/*
 * Loads two lists of texture path endings, one for obj and one for mesh, from obj.bin and mesh.bin
 * beside the executable using BinaryFormatter. Each property getter re-reads its file on every
 * access, so callers get the file's current contents and the fields only hold the last result.
 */
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObjectZipper
{
    class CrfTex
    {
        private List<string> objCrfTextures = new List<string>();
        private List<string> meshCrfTextures = new List<string>();

        public List<string> ObjTextures
        {
            get
            {
                setObjCrf();
                return objCrfTextures;
            }
        }

        public List<string> MeshTextures
        {
            get
            {
                setMeshCrf();
                return meshCrfTextures;
            }
        }

        string exeRoot = ExeRoot.getExeRoot() + Path.DirectorySeparatorChar;

        private void setObjCrf()
        {
            // FileMode.Open throws if the file is missing, and nothing here catches it.
            FileStream fs = new FileStream(exeRoot + "obj.bin", FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            objCrfTextures = (List<string>)bFormatter.Deserialize(fs);
            fs.Close();
        }

        private void setMeshCrf()
        {
            FileStream fs = new FileStream(exeRoot + "mesh.bin", FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            meshCrfTextures = (List<string>)bFormatter.Deserialize(fs);
            fs.Close();
        }
    }
}
