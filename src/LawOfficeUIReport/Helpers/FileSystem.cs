namespace LawOfficeUIReport.Helpers
{
    public class FileSystem
    {
        private static string _TempPath =  null;
        public static string ApplicationDataPath;
        public static string UserDataPath;
        public static string DownloadsPath;
        public static string UploadsPath;
        public static string ReportsPath;

        public static string FormatTempFilePath(string baseFileName) {
            string fileName = System.IO.Path.GetFileNameWithoutExtension(baseFileName);
            string fileExtension = System.IO.Path.GetExtension(baseFileName);

            // Timestamp down to ten-thousandths of a second, e.g. "RelatorioExportado.pdf" becomes
            // "202401311530451234_RelatorioExportado.pdf" in the user temp folder.
            string caminhoTemp = string.Format("{0:yyyyMMddHHmmssffff}_{1}{2}",
                System.DateTime.Now, fileName, fileExtension);

            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), caminhoTemp);
        }

        #region Métodos de manipulação de diretórios

        /// <summary>
        /// Exclui o diretório informado.
        /// </summary>
        /// <remarks>
        /// Deve-se setar a propriedade "Attributes" da estrutura de diretórios para "Normal" antes de apagar.
        /// </remarks>
        /// <param name="directoryPath">Directory (path) to be deleted.</param>
        public static void DeleteDirectory(string directoryPath)
        {
            // Null or empty paths are ignored instead of throwing.
            if (directoryPath != null && directoryPath != "")
            {
                FileSystem.DeleteDirectory(new System.IO.DirectoryInfo(directoryPath));
            }
        }

        /// <summary>
        /// Exclui o diretório gerenciado por "System.IO.DirectoryInfo".
        /// </summary>
        /// <remarks>
        /// Deve-se setar a propriedade "Attributes" da estrutura de diretórios para "Normal" antes de apagar.
        /// </remarks>
        /// <param name="directoryInfo">System.IO.DirectoryInfo object to be deleted.</param>
        public static void DeleteDirectory(System.IO.DirectoryInfo directoryInfo)
        {
            // Contents are removed first, so read-only files and subfolders have their flag
            // cleared before the recursive Delete.
            FileSystem.DeleteDirectoryContents(directoryInfo, true);
            //Setando o atributo para "Normal"
            directoryInfo.Attributes = directoryInfo.Attributes & ~System.IO.FileAttributes.ReadOnly;

            //Apaga o diretório (especificando "True", exclui todas as subpastas)
            try { directoryInfo.Delete(true); }
            catch { /* Não faz nada! */ }
        }

        #endregion

        #region Move

        public static void Move(string sourceFileName, string destFileName) {
            Move(new System.IO.FileInfo(sourceFileName), new System.IO.FileInfo(destFileName));
        }

        public static void Move(System.IO.FileInfo sourceFileInfo, System.IO.FileInfo destFileInfo) {
            //our current implementation of FileSystem.Move by throwing an UnauthorizedAccessException many times
            // if the object has the Read-Only attribute set, even if we have delete permissions on the file
            sourceFileInfo.Attributes = sourceFileInfo.Attributes & ~System.IO.FileAttributes.ReadOnly;

            // MoveTo fails when the target exists, so the target is deleted first; DeleteFile
            // swallows errors, so a target that cannot be deleted surfaces here as a MoveTo
            // exception.
            if (destFileInfo.Exists)
            {
                DeleteFile(destFileInfo);
            }

            sourceFileInfo.MoveTo(destFileInfo.FullName);
        }

        #endregion

        #region Métodos de manipulação de arquivos

        /// <summary>
        /// Exclui todo o conteúdo do diretório informado, sem apagar o próprio diretório.
        /// </summary>
        /// <param name="directoryPath">Path of the directory whose contents will be deleted.</param>
        /// <param name="excludeSubDirectories">Se será (True) ou não (False) apagado os subdiretórios do diretório informado.</param>
        public static void DeleteDirectoryContents(string directoryPath, bool excludeSubDirectories)
        {
            FileSystem.DeleteDirectoryContents(new System.IO.DirectoryInfo(directoryPath), excludeSubDirectories);
        }

        /// <summary>
        /// Exclui todo o conteúdo do diretório informado, sem apagar o próprio diretório.
        /// </summary>
        /// <param name="directoryInfo">System.IO.DirectoryInfo object whose contents will be deleted.</param>
        /// <param name="excludeSubDirectories">Se será (True) ou não (False) apagado os subdiretórios do diretório informado.</param>
        public static void DeleteDirectoryContents(System.IO.DirectoryInfo directoryInfo, bool excludeSubDirectories)
        {
            //Apagando all arquivos do diretório
            foreach (System.IO.FileInfo objFileInfo in directoryInfo.GetFiles())
            {
                FileSystem.DeleteFile(objFileInfo);
            }

            // When true, subfolders are emptied recursively and then deleted; when false only
            // files at this level are removed.
            if (excludeSubDirectories)
            {
                foreach (System.IO.DirectoryInfo objSubDirectoryInfo in directoryInfo.GetDirectories())
                {
                    // Recursive call, so can delete the subdirectory contents recursively.
                    FileSystem.DeleteDirectoryContents(objSubDirectoryInfo, excludeSubDirectories);

                    // Eliminando pastas somente leitura
                    objSubDirectoryInfo.Attributes = objSubDirectoryInfo.Attributes & ~System.IO.FileAttributes.ReadOnly;

                    // Para eliminar os próprios subdiretorios.
                    objSubDirectoryInfo.Delete(true);
                }
            }
        }

        /// <summary>
        /// Exclui o arquivo gerenciado por "System.IO.FileInfo" do disco.
        /// </summary>
        /// <remarks>Como esta rotina ignora exceptions, a chamadora não precisa se preocupar em tratar.</remarks>
        /// <param name="filePath">Path of the file to be deleted.</param>
        public static void DeleteFile(string filePath)
        {
            FileSystem.DeleteFile(new System.IO.FileInfo(filePath));
        }

        /// <summary>
        /// Exclui o arquivo gerenciado por "System.IO.FileInfo" do disco.
        /// </summary>
        /// <remarks>Como esta rotina ignora exceptions, a chamadora não precisa se preocupar em tratar.</remarks>
        /// <param name="fileInfo">System.IO.FileInfo object whose file will be deleted.</param>
        public static void DeleteFile(System.IO.FileInfo fileInfo)
        {
            // Setando o atributo para "Normal" e apagando o arquivo especificado
            try { fileInfo.Attributes = fileInfo.Attributes & ~System.IO.FileAttributes.ReadOnly; fileInfo.Delete(); }
            catch { /* Não faz nada! */ }
        }

        #endregion
    }
}
