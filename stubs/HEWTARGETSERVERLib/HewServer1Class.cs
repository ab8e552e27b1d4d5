// Stand-in for the target server, which reads a board's memory through a debugger; neither can be
// had here. The board's memory is a raw image file named by the environment variable
// HEW_TARGET_MEMORY: the file's byte at offset N is the byte at target address N.
using System;
using System.IO;

namespace HEWTARGETSERVERLib
{
    public class HewServer1Class
    {
        private readonly string memoryImage;

        public HewServer1Class()
        {
            memoryImage = Environment.GetEnvironmentVariable("HEW_TARGET_MEMORY");
            if (string.IsNullOrEmpty(memoryImage) || !File.Exists(memoryImage))
            {
                throw new InvalidOperationException("No target: HEW_TARGET_MEMORY names no memory image file");
            }
        }

        /* Reads the bytes from start through end; accessSize is the width of each bus access */
        public void GetDirectMemory(uint start, uint end, int accessSize, out byte[] data)
        {
            using (FileStream image = File.OpenRead(memoryImage))
            {
                if (end < start || end >= image.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(end), string.Format(
                        "Cannot read 0x{0:X} to 0x{1:X}: target memory ends at 0x{2:X}", start, end, image.Length - 1));
                }
                image.Position = start;
                data = new BinaryReader(image).ReadBytes((int)(end - start + 1));
            }
        }
    }
}
