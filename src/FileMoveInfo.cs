/*
 * Holds a source and destination file path pair, marked serializable.
 */
using System;

namespace ObjectZipper
{
    [Serializable()]
    public struct FileMoveInfo
    {
        public string sourceFile;
        public string destFile;
    }
}
