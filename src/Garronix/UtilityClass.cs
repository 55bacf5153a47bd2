using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Text;


namespace Garronix
{
	static internal class UtilityClass
	{
		#region Image methods
		/// <summary>
		/// Convert an image into a byte array.
		/// </summary>
		/// <param name="image"></param>
		/// <returns></returns>
		internal static byte[] CreateByteArray_FromImage(Image image)
		{
			try
			{
				if (image == null)
				{
					throw new ArgumentNullException("image", "The \"Image\" argument cannot be null.");
				}

				MemoryStream ms = new MemoryStream();
				byte[] ByteImage = null;
				// Saving in RawFormat keeps the format the image was loaded from, so the bytes
				// match the source encoding. An image made in memory has no encoder for its raw
				// format, so it is saved as PNG.
				image.Save(ms, image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp) ? System.Drawing.Imaging.ImageFormat.Png : image.RawFormat);
				ByteImage = ms.ToArray();
				ms.Close();
				ms.Dispose();

				return ByteImage;
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Convert an external image into a byte array.
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		internal static byte[] CreateByteArray_FromFile(string filename)
		{
			try
			{
				if (!System.IO.File.Exists(filename))
				{
					throw new FileNotFoundException("The file " + filename + " could not be found.");
				}

				FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
				byte[] Buffer = new byte[fs.Length];
				// One Read call is relied on to fill the whole buffer, and the cast to int limits
				// the length to files under 2 GB.
				fs.Read(Buffer, 0, (int)(fs.Length));
				fs.Close();
				return Buffer;
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Convert a byte array to the corresponding image.
		/// </summary>
		/// <param name="ByteImage"></param>
		/// <returns></returns>
		internal static Image CreateImageFromByteArray(byte[] ByteImage)
		{
			try
			{
				// The stream reads from the caller's array, so later changes to that array affect
				// the stream's contents.
				MemoryStream ms = new MemoryStream(ByteImage);
				// The stream is not closed here because GDI+ needs it to remain open for the life
				// of the returned Image; closing it can make later drawing or saving fail.
				return Image.FromStream(ms);
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Convert an embedded image (resource) into a bitmap.
		/// </summary>
		/// <param name="EmbeddedImage"></param>
		/// <returns></returns>
		internal static Bitmap GetInternalImage(string EmbeddedImage)
		{
			try
			{
				if (string.IsNullOrEmpty(EmbeddedImage))
				{
					throw new System.ArgumentNullException("EmbeddedImage", "The \"Embedded Image\" argument cannot be blank.");
				}

				Assembly assy = Assembly.GetExecutingAssembly();
				// GetManifestResourceStream returns null for an unknown name, so a misspelled
				// resource fails at the Length check below with a NullReferenceException rather
				// than a clear message.
				Stream stream = assy.GetManifestResourceStream(EmbeddedImage);

				if (stream.Length < 1)
				{
					throw new Exception("The \"Stream\" from the \"Embedded Image\" is less than 0 bytes.");
				}

				// The bitmap is built from a copy of the resource stream. The copy is not closed
				// because GDI+ needs it to remain open for the life of the returned Bitmap.
				MemoryStream ms = new MemoryStream();
				stream.CopyTo(ms);
				Bitmap image = new Bitmap(ms);
				stream.Close();
				return image;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion


		#region File methods

		#region Open file dialog
		/// <summary>
		/// Opens a generic FileOpen dialog.
		/// </summary>
		/// <param name="Filter"></param>
		/// <param name="DefaultExt"></param>
		/// <param name="DialogTitle"></param>
		/// <param name="OpenDir"></param>
		/// <param name="defaultFilename"></param>
		/// <param name="filename"></param>
		/// <returns></returns>
		internal static DialogResult GetOpenFilename(string Filter, string DefaultExt, string DialogTitle, string OpenDir, string defaultFilename, out string filename)
		{
			OpenFileDialog fileDlg = null;

			try
			{
				fileDlg = new OpenFileDialog();
				fileDlg.AddExtension = false;
				fileDlg.CheckFileExists = true;
				fileDlg.CheckPathExists = true;
				fileDlg.DefaultExt = DefaultExt;
				fileDlg.DereferenceLinks = true;
				fileDlg.Filter = Filter;
				fileDlg.Multiselect = false;
				fileDlg.RestoreDirectory = false;
				fileDlg.ShowHelp = true;
				fileDlg.ShowReadOnly = true;
				fileDlg.SupportMultiDottedExtensions = true;
				fileDlg.Title = DialogTitle;
				fileDlg.ValidateNames = true;
				fileDlg.InitialDirectory = OpenDir;
				fileDlg.FileName = defaultFilename;

				if (fileDlg.ShowDialog() == DialogResult.OK)
				{
					filename = fileDlg.FileName;
					return DialogResult.OK;
				}

				filename = string.Empty;
				// Any result other than OK, including Abort or No, is reported to the caller as
				// Cancel, and filename is then empty rather than null.
				return DialogResult.Cancel;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// If the dialog constructor throws, fileDlg is still null here and Dispose throws
				// NullReferenceException, hiding the original exception.
				fileDlg.Dispose();
			}
		}
		#endregion


		#region Save file dialog
		/// <summary>
		/// Opens a generic FileSave dialog.
		/// </summary>
		/// <param name="Filter"></param>
		/// <param name="DefaultExt"></param>
		/// <param name="DialogTitle"></param>
		/// <param name="OpenDir"></param>
		/// <param name="defaultFilename"></param>
		/// <param name="filename"></param>
		/// <returns></returns>
		internal static DialogResult GetSaveFilename(string Filter, string DefaultExt, string DialogTitle, string OpenDir, string defaultFilename, out string filename)
		{
			SaveFileDialog fileDlg = null;

			try
			{
				fileDlg = new SaveFileDialog();
				fileDlg.AddExtension = true;
				fileDlg.CheckPathExists = true;
				// CreatePrompt asks before a new file is named, and OverwritePrompt asks before an
				// existing one is replaced, so the user confirms in both cases.
				fileDlg.CreatePrompt = true;
				fileDlg.DefaultExt = DefaultExt;
				fileDlg.DereferenceLinks = true;
				fileDlg.Filter = Filter;
				fileDlg.OverwritePrompt = true;
				fileDlg.RestoreDirectory = false;
				fileDlg.ShowHelp = true;
				fileDlg.SupportMultiDottedExtensions = true;
				fileDlg.Title = DialogTitle;
				fileDlg.ValidateNames = true;
				fileDlg.InitialDirectory = OpenDir;
				fileDlg.FileName = defaultFilename;

				if (fileDlg.ShowDialog() == DialogResult.OK)
				{
					filename = fileDlg.FileName;
					return DialogResult.OK;
				}

				filename = string.Empty;
				return DialogResult.Cancel;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				fileDlg.Dispose();
			}
		}
		#endregion


		#region Embedded text resource methods
		/// <summary>
		/// Extract an embedded text file.
		/// </summary>
		/// <param name="EmbeddedFile"></param>
		/// <returns></returns>
		internal static string ReadEmbeddedFile(string EmbeddedFile)
		{
			string fileData = string.Empty;

			try
			{
				if (string.IsNullOrEmpty(EmbeddedFile))
				{
					throw new System.ArgumentNullException("The \"Embedd File\" parameter cannot be blank.");
				}

				Assembly assy = Assembly.GetExecutingAssembly();
				StreamReader sr = new StreamReader(assy.GetManifestResourceStream(EmbeddedFile));
				// Peek returns -1 for an empty resource, which leaves fileData as the empty
				// string.
				if (sr.Peek() != -1)
				{
					fileData = sr.ReadToEnd();
				}
				sr.Close();

				return fileData;
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Read the data from a binary embedded file.
		/// </summary>
		/// <param name="EmbeddedFile"></param>
		/// <returns></returns>
		internal static string ReadEmbeddedFileBinary(string EmbeddedFile)
		{
			try
			{
				if (string.IsNullOrEmpty(EmbeddedFile))
				{
					throw new System.ArgumentNullException("EmbeddedFile", "The \"Embedd File\" parameter cannot be blank.");
				}

				Assembly assy = Assembly.GetExecutingAssembly();
				Stream stream = assy.GetManifestResourceStream(EmbeddedFile);
				BinaryReader reader = new BinaryReader(stream);
				byte[] ByteBuffer = new byte[stream.Length];
				// The resource is read in one call into a buffer sized to the stream length, and
				// the BinaryReader is used only to close the stream.
				stream.Read(ByteBuffer, 0, ByteBuffer.Length);
				reader.Close();
				// Encoding.Default is the system ANSI code page, so the resulting text depends on
				// the machine's regional settings.
				return Encoding.Default.GetString(ByteBuffer);
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Write an embedded text file to disk.
		/// </summary>
		/// <param name="Filename"></param>
		/// <param name="OutputFile"></param>
		/// <returns></returns>
		internal static bool WriteEmbeddedFile(string Filename, string OutputFile)
		{
			try
			{
				// A null argument throws NullReferenceException here instead of
				// ArgumentNullException.
				if (Filename.Length < 1)
				{
					throw new System.ArgumentNullException("The \"Filename\" parameter cannot be blank.");
				}

				if (OutputFile.Length < 1)
				{
					throw new System.ArgumentNullException("The \"OutputFile\" parameter cannot be blank.");
				}

				Assembly assy = Assembly.GetExecutingAssembly();
				StreamReader sr = new StreamReader(assy.GetManifestResourceStream(Filename));
				StreamWriter sw = new StreamWriter(OutputFile);

				// For an empty resource, the output file is still created by the writer above,
				// empty.
				if (sr.Peek() != -1)
				{
					sw.AutoFlush = true;
					sw.Write(sr.ReadToEnd());
					sw.Flush();
				}
				sw.Close();
				sr.Close();

				// True is returned on every path that does not throw, so callers learn of failure
				// only through exceptions.
				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Write an embedded binary file to disk.
		/// </summary>
		/// <param name="inFile"></param>
		/// <param name="outFile"></param>
		/// <returns></returns>
		internal static bool WriteEmbeddedFileBinary(string inFile, string outFile)
		{
			try
			{
				if (inFile.Length < 1)
				{
					throw new System.ArgumentNullException("The \"Filename\" parameter cannot be blank.");
				}
				else if (outFile.Length < 1)
				{
					throw new System.ArgumentNullException("The \"OutputFile\" parameter cannot be blank.");
				}

				Assembly assy = Assembly.GetExecutingAssembly();
				Stream stream = assy.GetManifestResourceStream(inFile);
				BinaryReader reader = new BinaryReader(stream);
				// FileMode.Create truncates an existing file, so any previous content at outFile
				// is replaced.
				FileStream outStream = new FileStream(outFile, FileMode.Create);
				BinaryWriter writer = new BinaryWriter(outStream);
				byte[] bytes = new byte[stream.Length];
				stream.Read(bytes, 0, bytes.Length);
				writer.Write(bytes);
				writer.Flush();
				reader.Close();
				writer.Close();

				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#endregion


		#region Select Folder
		/// <summary>
		/// Displays the Select Folder dialog.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="description"></param>
		/// <param name="showNewFolderButton"></param>
		/// <param name="selectedPath"></param>
		/// <returns></returns>
		internal static DialogResult SelectFolder(Form parent, string description, bool showNewFolderButton, out string selectedPath)
		{
			try
			{
				using (FolderBrowserDialog fbd = new FolderBrowserDialog())
				{
					fbd.Description = description;
					fbd.ShowNewFolderButton = showNewFolderButton;
					// Any result other than Cancel is treated as OK, so the selected path is
					// returned for those results too.
					if (fbd.ShowDialog(parent) != DialogResult.Cancel)
					{
						selectedPath = fbd.SelectedPath;
						return DialogResult.OK;
					}

					selectedPath = string.Empty;
					return DialogResult.Cancel;
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}
}
