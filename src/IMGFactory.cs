using System;

namespace IMG
{
    // opens archives for the editor; version 1 is .img + .dir, version 2 is "VER2"
    public class IMGFactory
    {
        public IMGArchive createArchive(int version, string file)
        {
            return new IMGArchive(version, file);
        }
    }
}
