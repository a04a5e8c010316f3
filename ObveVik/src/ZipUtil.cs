namespace ObveVik
{
    using System;
    using System.IO;
    using System.IO.Compression;

    /// <summary>
    /// Gzip helpers that work on whole files held in memory.
    /// </summary>
    public class ZipUtil
    {
        public void CompressFile(string sourceFile, string destinationFile)
        {
            if (!File.Exists(sourceFile))
            {
                // Thrown before any stream is opened; failures after this point reach the caller
                // too, once the streams are closed.
                throw new FileNotFoundException();
            }
            FileStream originalStream=null;
            FileStream compressedStream=null;
            GZipStream gzipStream=null;
            try{
            // get a Stream for the source file
            originalStream = new FileStream(sourceFile,
               FileMode.Open, FileAccess.Read, FileShare.Read);

            // read the source file into a byte array
            byte[] buffer = new byte[originalStream.Length];
            // The whole file goes into one buffer sized from its length, so one Read must fill it
            // or the method stops.
            int bytesRead = originalStream.Read(buffer, 0, buffer.Length);

            // oops
            if (bytesRead != buffer.Length)
            {
                throw new ApplicationException();
            }

            // get a stream for the destination file
            compressedStream = new FileStream(destinationFile,
               FileMode.Create, FileAccess.Write);
            
            // associate a compression stream with the destination file
            gzipStream = new GZipStream(compressedStream,
               CompressionMode.Compress, true);

            // write the byte array to the destination stream
            // (through the compression stream)
            gzipStream.Write(buffer, 0, buffer.Length);
            }
            finally
            {
                // cleanup
                if (originalStream != null)
                {
                    originalStream.Close();
                }
                if (gzipStream != null)
                {
                    // The gzip stream is closed before its file, because closing it writes the
                    // gzip trailer; it was created with leaveOpen true, so the file has to be
                    // closed on its own.
                    gzipStream.Close();
                }
                if (compressedStream != null)
                {
                    compressedStream.Close();
                }
            }
        }

        public void DecompressFile(string sourceFile, string destinationFile)
        {
            // make sure the source file is there
            if (!File.Exists(sourceFile)) throw new FileNotFoundException();

            FileStream originalStream=null;
            FileStream decompressedStream = null;
            GZipStream gzipStream=null;
            try{
            // Get a stream for the file to decompress.
            originalStream = new FileStream(sourceFile, FileMode.Open);

            // Create the compression stream.
            gzipStream = new GZipStream(originalStream,
               CompressionMode.Decompress, true);

            // get the uncompressed length from the file
            byte[] lengthBytes = new byte[4];
            // Gzip stores the uncompressed size modulo 2^32 in the last four bytes, little endian;
            // the stream is then rewound so decompression starts at the header.
            int position = (int)originalStream.Length - 4;
            originalStream.Position = position;
            originalStream.Read(lengthBytes, 0, 4);
            originalStream.Position = 0;
            int length = BitConverter.ToInt32(lengthBytes, 0);

            // use the length to init a byte array of the correct length; the trailer holds only
            // the last member's size, so the buffer grows below when the data is longer
            byte[] buffer = new byte[Math.Max(length, 0) + 100];
            int offset = 0;
            int total = 0;

            // read the entire file into the buffer by * looping * over
            // the Read() function
            while (true)
            {
                // Reads at most 100 bytes per call and stops when Read returns 0 at the end of the
                // data.
                if (offset + 100 > buffer.Length) Array.Resize(ref buffer, buffer.Length * 2);
                int bytesRead = gzipStream.Read(buffer, offset, 100);
                if (bytesRead == 0)
                {
                    break;
                }
                offset += bytesRead;
                total += bytesRead;
            }

            // get the destination file
            decompressedStream = new FileStream(destinationFile,
               FileMode.Create);
            
            // write the entire contents of the buffer
            decompressedStream.Write(buffer, 0, total);
            decompressedStream.Flush();
           }
            finally{
            // cleanup
            if (originalStream != null)
            {
                originalStream.Close();
            }
            if (gzipStream != null)
            {
                gzipStream.Close();
            }
            if (decompressedStream != null)
            {
                decompressedStream.Close();
            }
        }
        }
    }
}
