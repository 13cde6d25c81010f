/*
 * Collects texture paths that could not be found, leaving out any whose path ends with an entry
 * from the obj or mesh lists CrfTex loads. Each call appends to one list kept for this object's
 * lifetime, so a texture missing from two objects appears twice.
 */
using System;
using System.Collections.Generic;

namespace ObjectZipper
{
    class MissingTextures
    {
        private List<string> missingTextures = new List<string>();

        public void reportMissing(List<string> missingTexturesForThisObject)
        {
            // Both lists are read from disk again on each call.
            CrfTex crfTextures = new CrfTex();

            List<string> objCRF = crfTextures.ObjTextures;
            List<string> meshCRF = crfTextures.MeshTextures;

            foreach (string missingTexture in missingTexturesForThisObject)
            {
                bool tFoundObj = false;
                bool tFoundMesh = false;

                foreach (string crfStr in objCRF)
                {
                    // For example, if objCRF holds txt/wood.jpg, a missing .../obj/txt/wood.jpg
                    // ends with it and is not reported.
                    if (missingTexture.EndsWith(crfStr))
                    {
                        tFoundObj = true;
                        break;
                    }
                }

                foreach (string crfStr in meshCRF)
                {
                    if (missingTexture.EndsWith(crfStr))
                    {
                        tFoundMesh = true;
                        break;
                    }
                }

                if (!tFoundObj && !tFoundMesh)
                    missingTextures.Add(missingTexture);
            }
        }

        public List<string> missingTextureList
        {
            get { return missingTextures; }
        }
    }
}
