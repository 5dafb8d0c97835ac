// Stand-in for the image-sharing web service that File > Save uploads to. It keeps each upload
// as a new .jpg file in the folder "uploads" under the current directory and returns its path.
using System;
using System.IO;

namespace ImageProcessing.com.beldanex
{
    public class WebServiceSociality
    {
        public string SaveImage2(byte[] image)
        {
            Directory.CreateDirectory("uploads");
            string path = "uploads/" + Guid.NewGuid().ToString("N") + ".jpg";
            File.WriteAllBytes(path, image);
            return path;
        }
    }
}
