/*
 * Exercises the FileSystem helpers against a fresh folder under the system temp path, which each
 * test instance creates in its constructor and removes in Dispose. Arquivo writes files whose
 * content is their own relative path, optionally marked read-only, so a test can tell which file
 * ended up where.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using LawOfficeUIReport.Helpers;
using Xunit;

namespace LawOffice.Tests
{
    public class FileSystemTests : IDisposable
    {
        private readonly string _raiz = Path.Combine(Path.GetTempPath(), "fs-" + Guid.NewGuid().ToString("N"));

        public FileSystemTests() { Directory.CreateDirectory(_raiz); }

        public void Dispose()
        {
            if (!Directory.Exists(_raiz)) return;
            // Read-only entries would make the recursive delete fail, so every file and folder is
            // reset to Normal first.
            foreach (var f in new DirectoryInfo(_raiz).GetFileSystemInfos("*", SearchOption.AllDirectories))
                f.Attributes = FileAttributes.Normal;
            Directory.Delete(_raiz, true);
        }

        private string Arquivo(string relativo, bool somenteLeitura = false)
        {
            string caminho = Path.Combine(_raiz, relativo);
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            // The content equals the relative path, which lets the Move test confirm that the
            // source's text replaced the target's.
            File.WriteAllText(caminho, relativo);
            if (somenteLeitura) File.SetAttributes(caminho, FileAttributes.ReadOnly);
            return caminho;
        }

        [Fact]
        public void FormatTempFilePath_TimestampedNameInTempFolderKeepsExtension()
        {
            string caminho = FileSystem.FormatTempFilePath("RelatorioExportado.pdf");

            // GetTempPath ends with a separator, so one is appended to the directory before both
            // paths are normalized and compared.
            Assert.Equal(Path.GetFullPath(Path.GetTempPath()), Path.GetFullPath(Path.GetDirectoryName(caminho) + Path.DirectorySeparatorChar));
            Assert.Matches(new Regex(@"^\d{18}_RelatorioExportado\.pdf$"), Path.GetFileName(caminho));
        }

        [Fact]
        public void DeleteDirectory_RemovesTreeWithReadOnlyFilesAndFolders()
        {
            Arquivo(@"arvore/a.txt", true);
            Arquivo(@"arvore/sub/b.txt", true);
            var sub = new DirectoryInfo(Path.Combine(_raiz, "arvore", "sub"));
            // The subfolder itself is marked read-only, as well as the files it holds.
            sub.Attributes |= FileAttributes.ReadOnly;

            FileSystem.DeleteDirectory(Path.Combine(_raiz, "arvore"));

            Assert.False(Directory.Exists(Path.Combine(_raiz, "arvore")));
        }

        [Fact]
        public void DeleteDirectoryContents_KeepsOrRemovesSubfolders()
        {
            Arquivo(@"com/a.txt", true);
            Arquivo(@"com/sub/b.txt");
            Arquivo(@"sem/a.txt", true);
            Arquivo(@"sem/sub/b.txt");

            FileSystem.DeleteDirectoryContents(Path.Combine(_raiz, "com"), true);
            FileSystem.DeleteDirectoryContents(Path.Combine(_raiz, "sem"), false);

            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(_raiz, "com")));
            // With false, only the top-level files are removed, even read-only ones, while the
            // subfolder stays with its file.
            Assert.Equal(new[] { Path.Combine(_raiz, "sem", "sub") }, Directory.GetFileSystemEntries(Path.Combine(_raiz, "sem")));
            Assert.True(File.Exists(Path.Combine(_raiz, "sem", "sub", "b.txt")));
        }

        [Fact]
        public void Move_ReplacesReadOnlyTarget_DeleteFileOfMissingFileDoesNotThrow()
        {
            string origem = Arquivo("origem.txt", true);
            string destino = Arquivo("destino.txt", true);

            FileSystem.Move(origem, destino);
            // Deleting a file that does not exist must complete without an exception.
            FileSystem.DeleteFile(Path.Combine(_raiz, "nao-existe.txt"));

            Assert.False(File.Exists(origem));
            Assert.Equal("origem.txt", File.ReadAllText(destino));
        }
    }
}
