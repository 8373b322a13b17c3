using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace Renvenia.RenveniaBasics
{
	/// <summary>
	/// Diese Klasse speichert Streams im IsolatedStorage.
	/// Die Implementierung des Lokalem Dateisystems; der Zugriff kann über die Klasse FileSystemHandler (Singleton) erfolgen.
	/// </summary>
    /// \ingroup servers
	public class IsolatedFileSystem : IFileSystem
	{
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public IsolatedFileSystem() {
		}

		/// <summary>
		/// Löscht alle im Dateisystem vorhandenen Datenobjekte.
		/// </summary>
		public void clear() {
			using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
			{
				// Remove deletes the whole application store, not only its files.
				store.Remove();
			}
		}

		private bool isDateiVorhanden(string strDateiName)
		{
			bool bDateiVorhanden = false;
			try
			{
				// A failure to reach the store is reported as "file missing".
				using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication()) 
				{
					bDateiVorhanden = store.FileExists(strDateiName);
				}
			}
			catch(IsolatedStorageException)
			{
				bDateiVorhanden = false; 
			}
			return bDateiVorhanden;
		}

		/// <summary>
		/// Löscht die Datei mit dem angegebenen Dateinamen fileName aus dem Isolated Storage.
		/// </summary>
		/// <param name="fileName">Name der zu löschenden Datei.</param>
		public void deleteFile(string fileName) {
			try
			{
				using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
				{
					// Deleting a file that is not there does nothing.
					if (isDateiVorhanden(fileName))
					{
						store.DeleteFile(fileName);
					}
				}
			}
			catch(IsolatedStorageException)
			{
				// Any store error reaches the caller as an IsolatedStorageException with this
				// message.
				throw new IsolatedStorageException("Es war nicht möglich auf den Isolated Store zuzugreifen.");
			}
		}

		/// <summary>
		/// Schreibt den fileContent mit dem angegebenen Dateinamen fileName in den Isolated Storage.
		/// </summary>
		/// <param name="fileName">Zuzuordnender Dateiname.</param>
		/// <param name="fileContent">Der zuzuordnende String.</param>
		public void writeFile(string fileName, string fileContent)
		{
			// The text is written with StreamWriter's default encoding. The memory stream is
			// handed on without rewinding; the stream overload resets its position.
			MemoryStream ms = new MemoryStream();
			StreamWriter sw = new StreamWriter(ms);
			sw.Write(fileContent);
			sw.Flush();
			writeFile(fileName, ms);
		}

		/// <summary>
		/// Übernimmt den fileContent mit dem angegebenen Dateinamen fileName im Isolated Storage.
		/// </summary>
		/// <param name="fileName">Zuzuordnender Dateiname.</param>
		/// <param name="fileContent">Der zu speichernde Stream.</param>
		public void writeFile(string fileName, Stream fileContent) {
			// A null stream or an empty name is silently ignored, and nothing is written.
			if (fileContent != null && !string.IsNullOrEmpty(fileName)) {
				try
				{
					using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
					{
						if (isDateiVorhanden(fileName))
						{
							deleteFile(fileName);
						}
						using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(fileName, FileMode.Create, store))
						{
							// Rewinding copies the whole stream, whatever position the caller left
							// it at. The stream must therefore be seekable.
							fileContent.Position = 0;
							int readBytes = 0;
							byte[] buffer = new byte[4096];
							while ((readBytes = fileContent.Read(buffer, 0, buffer.Length)) > 0)
							{
								fs.Write(buffer, 0, readBytes);
							}
						}
					}
				}
				catch (Exception)
				{
					throw new IsolatedStorageException("Es war nicht möglich auf den Isolated Store zuzugreifen.");
				}
			}
		}

		/// <summary>
		/// Liefert den fileContent mit dem angegebenen Dateinamen fileName im Isolated Storage.
		/// </summary>
		/// <param name="fileName">Dateiname der zu lesenden Datei.</param>
		/// <returns>Inhalt der Datei als Stream.</returns>
		public Stream readFile(string fileName) {
			// A missing file or a failed store access both yield an empty stream, so callers
			// cannot tell the two apart.
			MemoryStream retStream = new MemoryStream();
            
			try
			{
				using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
				{
					if (isDateiVorhanden(fileName))
					{
						using (IsolatedStorageFileStream fs = store.OpenFile(fileName, FileMode.Open))
						{
							fs.Position = 0;
							int readBytes = 0;
							byte[] buffer = new byte[4096];
							while ((readBytes = fs.Read(buffer, 0, buffer.Length)) > 0)
							{
								retStream.Write(buffer, 0, readBytes);
							}
						}
					}
					else
					{
						throw new IsolatedStorageException("Eine Datei im Isolated Storage konnte nicht gefunden werden.");
					}
				}
			}
			catch (IsolatedStorageException)
			{
			}
			
			// The returned stream is positioned at its end, so callers must set Position to 0
			// before reading.
			return retStream;
		}
	}
}
