/*
 * Loads an image embedded in an assembly, found by a case-insensitive suffix of its resource name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PCA.Framework
{
    public static class ResourceHelper
    {
        /// <summary>Imagem embutida no assembly cujo nome de recurso termina com <paramref name="resourceName"/>.</summary>
        public static Image GetResourceImage(Assembly assembly, string resourceName)
        {
            // With no match, First throws InvalidOperationException; with several matches, the
            // first in manifest order is used.
            string nome = assembly.GetManifestResourceNames().First(n => n.EndsWith(resourceName, StringComparison.OrdinalIgnoreCase));
            // The Bitmap copy keeps the image usable after the stream is disposed.
            using (Stream stream = assembly.GetManifestResourceStream(nome))
                return new Bitmap(Image.FromStream(stream));
        }
    }
}
