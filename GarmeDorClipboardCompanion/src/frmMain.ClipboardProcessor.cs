/*
 * Takes in clipboard elements for the main form. Each element is stored newest-first in
 * clipboardRawHistoryElements and shown as a new top row of lstViewHistory.
 * ParseAllFiltersAndFeedThemThisElement hands the same element to every listener row in lstView,
 * and matching listeners write text, HTML, images, dropped files, audio or binary data to disk.
 * Images, audio and binaries are read back from per-type repository folders, using file names
 * built from the element's CLASS_GUID; the save handler writes the image repository file for a
 * bitmap before saving a clip. Most failures inside one listener's work go to GetErrorEncountered
 * and the walk moves on; anything else is raised as an AppError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;
using GarmeDor.ClipboardCompanion.ObjectOperations;
using System.IO;

namespace GarmeDor.ClipboardCompanion
{
  public partial class frmMain : AppGeneralForm
  {
    #region ClipboardProcessor Delegate Implementations
    /// <summary>
    /// Saves one history element to a clip file the user picks. extra carries the element: a null
    /// extra does nothing, and anything that is not an AppClipboardElement fails the cast and goes
    /// to the catch below.
    /// </summary>
    public void SaveClipboardElementHandler(Object sender, EventArgs e, Object extra)
    {
      try
      {
        if (extra != null)
        {
          AppClipboardElement element = (AppClipboardElement)extra;
          string filePath = string.Empty;

          // Displays a SaveFileDialog so the user can save the selected Clip
          SaveFileDialog saveFileDialog1 = new SaveFileDialog();
          saveFileDialog1.Title = "Select the file where to save the Clipboard State Element";
          saveFileDialog1.Filter = "Clipboard State Element (*.cls)|*.cls|All Files (*.*)|*.*";
          // FilterIndex is 1-based, so 1 preselects the *.cls entry of the filter above.
          saveFileDialog1.FilterIndex = 1;
          // RestoreDirectory puts the process's current directory back after the dialog closes, so
          // the folder the user browsed to does not stay current.
          saveFileDialog1.RestoreDirectory = true;
          // Cancelling skips all saving, and the dialog is still disposed below.
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            filePath = saveFileDialog1.FileName;
            // SaveClipboardClipElement takes a list, so the single element is wrapped in a
            // one-item list.
            List<AppClipboardElement> elements = new List<AppClipboardElement>();
            elements.Add(element);

            // A bitmap's pixels go to the image repository as a BMP named by CLASS_GUID before the
            // clip file is written. The image listeners below load from that same path.
            if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
            {
              // Save the bitmap in the bitmap repository
              string folderPath_For_Images = AppCurrentContext.GetInstance().Folder_Path_For_Images;
              string filePath_For_Images = Path.Combine(folderPath_For_Images, element.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
              // A failure here is swallowed, for example when DataElement is not a Bitmap, so the
              // clip file is still written.
              try
              {
                System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)element.DataElement;
                bitmap.Save(filePath_For_Images, System.Drawing.Imaging.ImageFormat.Bmp);
              }
              catch (System.Exception)
              {
              }
            }

            // The first argument is true here, while the binary listener below passes false to the
            // same method.
            SaveClipboardClipElement(true, filePath, elements);

            elements.Clear();
            elements = null;
          }
          saveFileDialog1.Dispose();
          saveFileDialog1 = null;

          element = null;
        }
      }
      catch (System.Exception excp)
      {
        // Any failure in the dialog, the cast or the clip save ends up here. It is reported as an
        // AppError that carries the stack trace and the message.
        AppError err = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT, AppDefs.ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_DETAILS, excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_DETAILED_INFO_ABOUT_CLIPBOARD_STATE_ELEMENT_TEXT);
        err.HandleError(true, false);
      }
    }

    public void GetLogResponse(string logStr)
    {
      try
      {
      }
      catch (System.Exception excp)
      {
        AppError err = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE, AppDefs.ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE_DETAILS, excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_ERROR_RECEIVING_LOG_RESPONSE_TEXT);
        err.HandleError(true, false);
      }
    }

    /// <summary>
    /// Adds the element with updateState set to true, then calls RunGCCollectOnActionCount once the
    /// element is in place.
    /// </summary>
    public void GetClipboardElement(AppClipboardElement element)
    {
      // Enough memory is used, sometymes, so force a collect?
      this.GetClipboardElement(element, true);
      this.RunGCCollectOnActionCount();
    }

    /// <summary>
    /// A null element is ignored. The raw history list and the list view are updated under
    /// _objSpecialObjectToLock, so another holder of that lock never sees one updated without the
    /// other. Failures, including a bad colour in the list view step, are reported as an AppError.
    /// </summary>
    public void GetClipboardElement(AppClipboardElement element, bool updateState)
    {
      try
      {
        if (element == null)
        {
          return;
        }
        lock (_objSpecialObjectToLock)
        {
          AddNewClipboardHistoryElement(element);
          AddNewClipboardHistoryElementToListView(element);
        }
      }
      catch (System.Exception excp)
      {
        AppError err = new AppError(AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE, AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE_DETAILS, excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_ERROR_RECEIVING_CLIPBOARD_ELEMENT_RESPONSE_TEXT);
        err.HandleError(true, false);
      }
    }

    public void AddNewClipboardHistoryElement(AppClipboardElement element)
    {
      // Inserting at index 0 keeps the list newest first, in the same order as the top-inserted
      // rows in lstViewHistory.
      this.clipboardRawHistoryElements.Insert(0, element);
    }

    /// <summary>
    /// Builds one row and inserts it at the top of lstViewHistory. The row has empty main text, a
    /// type label in the first subitem and a preview in the second, and it is coloured with the
    /// element's marked RGB.
    /// </summary>
    public void AddNewClipboardHistoryElementToListView(AppClipboardElement element)
    {
      // Color.FromArgb(r, g, b) throws ArgumentException if any component is outside 0 to 255;
      // that stops the row and reaches the caller's catch.
      Color color = Color.FromArgb(element.MarkedRed, element.MarkedGreen, element.MarkedBlue);

      ListViewItem item = new ListViewItem();
      item.Tag = element;
      item.Text = string.Empty;

      ListViewItem.ListViewSubItem subItem1 = new ListViewItem.ListViewSubItem();
      string sub1Text = string.Empty;
      string sub2Text = string.Empty;
      // Image indexes refer to the list view's image list. A Description that matches none of the
      // branches below keeps index 0 and empty subitem texts.
      int imageIndex = 0; // Default image index is 0
      // A TEXT element with no DataElement is plain text. One with a DataElement is shown as HTML,
      // and its data is cast to AppGenericObject with Object1 holding the markup. The HTML
      // listener below uses the same rule.
      if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
      {
        if (element.DataElement == null)
        {
          sub1Text = "TEXT";
          sub2Text = element.ClipboardText;
          imageIndex = 17;
        }
        else
        {
          sub1Text = "HTML";
          // A DataElement of any other type makes this cast throw, and the row is not added.
          AppGenericObject objt = (AppGenericObject)element.DataElement;
          if (objt != null)
          {
            string s1 = string.Empty;
            if (objt.Object1 != null)
              s1 = objt.Object1.ToString();
            // Only the HTML from Object1 is shown.
            sub2Text = s1 == null ? string.Empty : s1;
            imageIndex = 27; // Add the Html? image icon
          }
        }
      }
      else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
      {
        sub1Text = "AUDIO";
        sub2Text = string.Empty;
        imageIndex = 18; // Add the Audio image icon
      }
      else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
      {
        sub1Text = "BINARY";
        sub2Text = string.Empty;
        imageIndex = 19; // Add the Binary image icon
      }
      else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
      {
        sub1Text = "BITMAP";
        sub2Text = string.Empty;
        imageIndex = 16; // Add the Bitmap image icon
      }
      else if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
      {
        sub1Text = "FILES";
        sub2Text = string.Empty;
        imageIndex = 15; // Add the Files image icon
      }

      // Subitems are added in order, so the label lands in column 1 and the preview in column 2,
      // after the main text.
      subItem1.Text = sub1Text;
      item.SubItems.Add(subItem1);

      ListViewItem.ListViewSubItem subItem2 = new ListViewItem.ListViewSubItem();
      subItem2.Text = sub2Text;
      item.SubItems.Add(subItem2);

      // Because UseItemStyleForSubItems is set to true below, this colour also applies to both
      // subitems.
      item.ForeColor = color;

      // Add a new history element rather than at the end
      lstViewHistory.Items.Insert(0, item);

      item.ImageIndex = imageIndex;
      item.UseItemStyleForSubItems = true;

      // Scrolls the row at index nextRowIntoView into view, then advances that counter by one.
      lstViewHistory.Items[nextRowIntoView].EnsureVisible();
      nextRowIntoView++;
    }

    /// <summary>
    /// Feeds one new element to each listener row in lstView, in list order. A row's Tag holds the
    /// listener object and its SubItems[2].Tag holds the listener kind. The kind decides which cast
    /// is used and which element Description is accepted, so a row whose Tag type disagrees with
    /// its kind throws. Disabled listeners and non-matching types are passed over.
    /// </summary>
    public void ParseAllFiltersAndFeedThemThisElement(AppClipboardElement element)
    {
      try
      {
        if (lstView.Items != null)
        {
          foreach (ListViewItem item in lstView.Items)
          {
            if (item != null)
            {
              // Unboxing throws if this Tag holds anything but a CLIPBOARDELEMENT value. The outer
              // catch then ends the walk, and later rows are skipped for this element.
              AppDefs.CLIPBOARDELEMENT type = (AppDefs.CLIPBOARDELEMENT)item.SubItems[2].Tag;
              // The text listener takes every TEXT element, including those that carry HTML, and
              // appends only ClipboardText.
              if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
              {
                if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                {
                  if (element.ClipboardText != null)
                  {
                    AppClipboardListenerText listener = (AppClipboardListenerText)item.Tag;
                    if (listener.Enabled)
                    {
                      string aux = element.ClipboardText;
                      string targetFile = listener.Path;
                      // The target file must already exist, because it is never created here. A
                      // missing file is reported and the loop moves to the next listener.
                      if (!File.Exists(targetFile))
                      {
                        GetErrorEncountered("File '" + targetFile + "' provided by Text Listener " + listener.Name +" does not exist");
                        continue;
                      }
                      
                        try
                        {
                          // The StreamWriter opens in append mode with UTF-16 (Encoding.Unicode),
                          // so each matching element is added to the end of the file. The using
                          // block closes the file after each write.
                          bool appendText = true;
                          bool addTextOnNewLine = listener.AddTextOnANewLine;
                          using (TextWriter file_Writer1 = new StreamWriter(targetFile, appendText, Encoding.Unicode))
                          {
                            // WriteLine puts the line terminator after the text. With
                            // AddTextOnANewLine set, clips "a" then "b" give "a", newline, "b",
                            // newline; without it they run together as "ab".
                            if (addTextOnNewLine)
                              file_Writer1.WriteLine(element.ClipboardText);
                            else
                              file_Writer1.Write(element.ClipboardText);
                          }
                        }
                        catch (System.Exception excp)
                        {
                          GetErrorEncountered("Could not write text element to file '" + targetFile + "'. File is provided by Text Listener " + listener.Name);
                          GetErrorEncountered("        Message:" + excp.Message);
                        }
                      }
                    }
                  }
                }

                // HTML arrives as a TEXT element and is told apart by a DataElement whose Object1
                // is set.
                if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML)
                {
                  if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT)
                  {
                    if (element.ClipboardText != null)
                    {
                      AppClipboardListenerHtml listener = (AppClipboardListenerHtml)item.Tag;
                      if (listener.Enabled)
                      {
                        // A null DataElement or a null Object1 skips this listener through
                        // continue, before any path is built.
                        AppGenericObject objt = (AppGenericObject)element.DataElement;
                        if (objt != null)
                        {
                          if (objt.Object1 == null)
                            continue;
                        }
                        else
                          continue;
                        string fullHtmlFilePath = string.Empty;
                        try
                        {
                          // Obtain the FILE PATTERN and FOLDER PATH for HTML
                          string filePattern = listener.FilePattern;
                          string folderPath = listener.FolderPath;
                          AppClipboardOperations aux = new AppClipboardOperations();
                          // ParsePatternString turns the listener's pattern into a name for this
                          // element type. A null result skips the listener, and it is reported
                          // only when the operations object has a non-zero ErrorNumber; otherwise
                          // the skip is silent. The image, audio and binary listeners below follow
                          // the same rule.
                          filePattern = aux.ParsePatternString(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML, filePattern);
                          if (filePattern == null)
                          {
                            if (aux.Error.ErrorNumber != 0)
                            {
                              GetErrorEncountered("There was an error trying to parse the file/folder pattern string for the Html Type Listener: " + listener.Name + " Message: " + aux.Error);
                              continue;
                            }
                            continue;
                          }
                          
                            // FolderPath is used as given and is not created for HTML output.
                            fullHtmlFilePath = Path.Combine(folderPath, filePattern);
                            String text = string.Empty;
                            if (objt != null)
                            {
                              text = string.Empty;
                              if (objt.Object1 != null)
                              {
                                text = objt.Object1.ToString();
                                // When the clipboard header is not wanted, HtmlFragment parses the
                                // text and ContextFull replaces it. If parsing throws, the
                                // unparsed Object1 text is written instead.
                                if (!listener.AddHtmlClipboardHeader)
                                {
                                  try
                                  {
                                    HtmlFragment html = new HtmlFragment(text);
                                    text = html.ContextFull;
                                  }
                                  catch (System.Exception)
                                  {
                                  }
                                }
                              }

                              // Append is false, so any existing file at this path is replaced by
                              // the new HTML, written as UTF-16.
                              TextWriter file_Writer1 = new StreamWriter(fullHtmlFilePath, false, Encoding.Unicode);
                              file_Writer1.Write(text);
                              file_Writer1.Close();
                            }
                          
                        }
                        catch (System.Exception excp)
                        {
                          GetErrorEncountered("Error encountered processing Html (processing and then saving Html to file) - full path: " + fullHtmlFilePath + " Message: " + excp.Message);
                        }
                      }
                    }
                  }
                }
                else if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                {
                  // Image listeners act only on BITMAP elements. They load the picture from the
                  // repository file named by CLASS_GUID, not from DataElement.
                  if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP)
                  {
                    // Create a new file out of this bitmap!
                    AppClipboardListenerImage listener = (AppClipboardListenerImage)item.Tag;
                    if (listener.Enabled)
                    {
                      string imageFullFilePath = string.Empty;
                      try
                      {
                        Image img = null;
                        try{
                          string filePath_For_Images = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Images, element.CLASS_GUID + AppDefs.EXTENSION_IMAGE_FILE);
                          img = Image.FromFile(filePath_For_Images);
                        }
                        catch (System.Exception)
                        {
                          try
                          {
                            // If the repository file cannot be loaded, the built-in imageNotFound
                            // resource is exported in its place, so the listener still produces a
                            // file.
                            img = Properties.Resources.imageNotFound;
                          }
                          catch { }
                        }

                        // If both the load and the fallback fail, img stays null and this listener
                        // writes nothing. The image is released on every path, so the repository
                        // file is not held.
                        if (img != null)
                        using (img)
                        {
                          // Obtain the FILE PATTERN and FOLDER PATH for IMAGES
                          string filePattern =listener.FilePattern;
                          AppClipboardOperations aux = new AppClipboardOperations();
                          filePattern = aux.ParsePatternString(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP, filePattern);
                          if (filePattern == null)
                          {
                            if (aux.Error.ErrorNumber != 0)
                            {
                              GetErrorEncountered("There was an error trying to parse the file/folder pattern string for the Image Type Listener: " + listener.Name + " Message: " + aux.Error);
                              continue;
                            }
                            continue;
                          }
                          
                          string folderPath = listener.FolderPath;
                          // The extension chosen below is added after the parsed pattern. For
                          // example, a pattern that resolves to "clip" with the PNG setting is
                          // saved as "clip.PNG" under FolderPath.
                          imageFullFilePath = Path.Combine(folderPath, filePattern);
                          // BMP is the default. It is kept when TransformImageTo matches none of
                          // the settings compared below.
                          System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
                          string extension = "BMP";
                          if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_BMP))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Bmp;
                            extension = "BMP";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_GIF))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Gif;
                            extension = "GIF";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_JPEG))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Jpeg;
                            extension = "JPG";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Png;
                            extension = "PNG";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_TIFF))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Tiff;
                            extension = "TIFF";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_WMF))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Wmf;
                            extension = "WMF";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EMF))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Emf;
                            extension = "EMF";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EXIF))
                          {
                            format = System.Drawing.Imaging.ImageFormat.Exif;
                            extension = "EXIF";
                          }
                          else if (listener.TransformImageTo.Equals(AppDefs.IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_MEMORYBMP))
                          {
                            format = System.Drawing.Imaging.ImageFormat.MemoryBmp;
                            extension = "MEMORYBMP";
                          }
                          imageFullFilePath = imageFullFilePath + "." + extension;
                          // Image.Save encodes the picture to the chosen format. The folder is not
                          // created here, so it must already exist.
                          img.Save(imageFullFilePath, format);
                        }
                      }
                      catch (System.Exception excp)
                      {
                        GetErrorEncountered("Error encountered processing bitmap (processing and then saving image to file) - full path: " + imageFullFilePath + " Message: " + excp.Message);
                      }
                    }
                  }
                }
                else if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                {
                  if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP)
                  {
                    // A file drop's DataElement is cast to a string array of dropped paths. A null
                    // DataElement skips the listener.
                    if (element.DataElement != null)
                    {
                      AppClipboardListenerFileDrops listener = (AppClipboardListenerFileDrops)item.Tag;
                      if (listener.Enabled)
                      {
                        string folderPath = string.Empty;
                        try
                        {
                          folderPath = listener.FolderPath;
                          string[] filesDropped = (string[])element.DataElement;
                          // Create all folders neccessary (odd part, but no need to create the same folder twice
                          string subFolderPathAlreadyCreated = string.Empty;

                            // With StoreInNormalOrPatternFolder set, files go straight into
                            // FolderPath. Otherwise a folder name parsed from FolderPattern is
                            // combined under FolderPath.
                            if (listener.StoreInNormalOrPatternFolder)
                            {
                              subFolderPathAlreadyCreated = listener.FolderPath;
                            }
                            else
                            {
                              string folderPattern = listener.FolderPattern;
                              AppClipboardOperations aux2 = new AppClipboardOperations();
                              folderPattern = aux2.ParsePatternString(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP, folderPattern);
                              subFolderPathAlreadyCreated = Path.Combine(listener.FolderPath, folderPattern);
                            }

                          bool okPath = false;
                          // The target folder is made once per element, before any file is
                          // handled. If creating it fails, the error is reported and no path of
                          // this drop is handled.
                          if (!System.IO.Directory.Exists(subFolderPathAlreadyCreated))
                          {
                            try
                            {
                              System.IO.Directory.CreateDirectory(subFolderPathAlreadyCreated);
                              okPath = true;
                            }
                            catch (System.Exception excp)
                            {
                              GetErrorEncountered("Could not create folder for FILE DROP TYPE listener " + excp.Message);
                              okPath = false;
                            }
                          }
                          else
                          {
                            okPath = true;
                          }

                          if (okPath)
                          {
                            if (filesDropped != null)
                            {
                              if (filesDropped.Length > 0)
                              {

                                // OK WORK OUT WHERE THE FILES AND FOLDERS WILL GO
                                for (int j = 0; j < filesDropped.Length; j++)
                                {
                                  // Is this stuff a FOLDER OR A FILE?
                                  bool okContents = false;
                                  // Dropped folders are passed over entirely: neither their
                                  // contents nor a same-named file are written.
                                  if (System.IO.Directory.Exists(filesDropped[j]))
                                  {
                                    // This is a FOLDER, cannot do anything really.
                                  }
                                  else
                                  {
                                    // Work out file size, this is a file, and see if it is ok to copy the file
                                    FileInfo fileInfo = new FileInfo(filesDropped[j]);
                                    // Content is copied only when StoreFileContent is on and the
                                    // length in bytes is within FileSizeLimit, inclusive. With a
                                    // limit of 1000, a 1000-byte file is copied and a 1001-byte
                                    // file is not.
                                    if (listener.StoreFileContent && fileInfo.Length <= listener.FileSizeLimit)
                                      okContents = true;

                                    string fileName = Path.GetFileName(filesDropped[j]);
                                    if (okContents)
                                    {
                                      try
                                      {
                                        // With OverwriteFile off, an existing file of the same
                                        // name is kept, and the dropped one is passed over without
                                        // a message.
                                        bool overw = listener.OverwriteFile;
                                        if (overw)
                                        {
                                          // When overwriting, a source that already sits at the
                                          // target path is left alone, because File.Copy of a file
                                          // onto itself throws.
                                          if (!filesDropped[j].Equals(Path.Combine(subFolderPathAlreadyCreated, fileName)))
                                            File.Copy(filesDropped[j], Path.Combine(subFolderPathAlreadyCreated, fileName), overw);
                                        }
                                        else
                                        {
                                          // DONT overwrite
                                          if (!File.Exists(Path.Combine(subFolderPathAlreadyCreated, fileName)))
                                          {
                                            File.Copy(filesDropped[j], Path.Combine(subFolderPathAlreadyCreated, fileName));
                                          }
                                        }
                                        // After a copy, or a skip in either branch above, the loop
                                        // moves to the next path. The step below therefore runs
                                        // only for files not copied or whose copy threw.
                                        continue;
                                      }
                                      catch (System.Exception)
                                      {
                                        GetErrorEncountered("Could not copy file " + Path.Combine(subFolderPathAlreadyCreated, fileName));
                                      }
                                    }
                                    // A file left uncopied gets a same-named file created through
                                    // CreateTextFile in the target folder. That happens when
                                    // storage is off, the size limit is exceeded or the copy
                                    // failed.
                                    AppFileOperations fileOperations = new AppFileOperations();
                                    bool created = fileOperations.CreateTextFile(Path.Combine(subFolderPathAlreadyCreated, fileName), "");
                                    if (!created)
                                    {
                                      GetErrorEncountered("Could not create file " + Path.Combine(subFolderPathAlreadyCreated, fileName));
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                        catch (System.Exception excp)
                        {
                          GetErrorEncountered("Error encountered processing file drop (processing and then saving file drops to folder) - folder path: " + folderPath + " Message: " + excp.Message);
                        }
                      }
                    }
                  }
                }
                else if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                {
                  // Audio listeners act only on AUDIO elements. They copy the repository file
                  // named by CLASS_GUID, not the element's DataElement.
                  if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO)
                  {
                    // Create a new file out of this audio!
                    AppClipboardListenerAudio listener = (AppClipboardListenerAudio)item.Tag;
                    if (listener.Enabled)
                    {
                      string audioFullFilePath = string.Empty;
                      try
                      {
                        FileStream originalFileStream = null;
                        Stream originalStream = null;
                        try
                        {
                          string folderPath_For_Audios = AppCurrentContext.GetInstance().Folder_Path_For_Audios;
                          string filePath_For_Audios = Path.Combine(folderPath_For_Audios, element.CLASS_GUID + AppDefs.EXTENSION_AUDIO_FILE);
                          // The whole audio repository file is read into memory. If opening or
                          // reading fails, the error goes on to the outer catch, which reports it.
                          originalFileStream = new FileStream(filePath_For_Audios, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                          // The buffer is sized from the file length, cast to int for Read. The
                          // data is then held in a MemoryStream, so the file handle can be closed
                          // in the finally block.
                          byte[] contentData = new byte[originalFileStream.Length];
                          originalFileStream.Read(contentData, 0, (int)originalFileStream.Length);
                          originalStream = new MemoryStream(contentData);
                        }
                        catch (System.Exception)
                        {
                          // Rethrowing passes the original exception to the outer catch, while the
                          // finally block still closes the file.
                          throw;
                        }
                        finally
                        {
                          if (originalFileStream != null)
                          {
                            originalFileStream.Close();
                            originalFileStream.Dispose();
                          }
                        }

                        // Obtain the FILE PATTERN and FOLDER PATH for AUDIO
                        string filePattern = listener.FilePattern;
                        string folderPath = listener.FolderPath;
                        AppClipboardOperations aux = new AppClipboardOperations();
                        filePattern = aux.ParsePatternString(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO, filePattern);
                        if (filePattern == null)
                        {
                          if (aux.Error.ErrorNumber != 0)
                          {
                            GetErrorEncountered("There was an error trying to parse the file/folder pattern string for the Audio Type Listener: " + listener.Name + " Message: " + aux.Error);
                            continue;
                          }
                          continue;
                        }
                        
                        audioFullFilePath = Path.Combine(folderPath, filePattern);

                        byte[] bytes = new byte[originalStream.Length];
                        int read = originalStream.Read(bytes, 0, (int)originalStream.Length);

                        // FileMode.Create replaces any existing file at this path, and the folder
                        // must already exist.
                        FileStream newFileStream = new FileStream(audioFullFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        newFileStream.Write(bytes, 0, bytes.Length);
                        newFileStream.Flush();
                        newFileStream.Close();
                      }
                      catch (System.Exception excp)
                      {
                        GetErrorEncountered("Error encountered processing audio (processing and then saving audio to file) - full path: " + audioFullFilePath + " Message: " + excp.Message);
                      }
                    }
                  }
                }
                else if (type == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                {
                  // Binary listeners act only on BINARY elements. Their data is loaded from the
                  // binaries repository file named by CLASS_GUID.
                  if (element.Description == AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY)
                  {
                    // Create a new file out of this binary!
                    AppClipboardListenerBinary listener = (AppClipboardListenerBinary)item.Tag;
                    if (listener.Enabled)
                    {
                      string binaryFullFilePath = string.Empty;
                      try
                      {
                        // Obtain the FILE PATTERN and FOLDER PATH for BINARY
                        string filePattern = listener.FilePattern;
                        string folderPath = listener.FolderPath;
                        AppClipboardOperations aux = new AppClipboardOperations();
                        filePattern = aux.ParsePatternString(AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY, filePattern);
                        if (filePattern == null)
                        {
                          if (aux.Error.ErrorNumber != 0)
                          {
                            GetErrorEncountered("There was an error trying to parse the file/folder pattern string for the Binary Type Listener: " + listener.Name + " Message: " + aux.Error);
                            continue;
                          }
                          continue;
                        }
                        
                        binaryFullFilePath = Path.Combine(folderPath, filePattern);
                        AppClipboardElement firstBinaryElement = null;

                        AppClipboardSerializationOperations serialOps = new AppClipboardSerializationOperations();
                        
                        string filePath_For_Binaries = Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Binaries, element.CLASS_GUID + AppDefs.EXTENSION_BINARY_FILE);
                        // Grab the first BINARY element
                        List<AppClipboardElement> binaryFiles = serialOps.LoadClipboardBinaryElements(filePath_For_Binaries);
                        if (binaryFiles != null)
                        {
                          if (binaryFiles.Count > 0)
                          {
                            firstBinaryElement = binaryFiles[0];
                            List<AppClipboardElement> newList = new List<AppClipboardElement>();
                            newList.Add(firstBinaryElement);
                            // The first argument is false here, where the save handler passes
                            // true.
                            SaveClipboardClipElement(false, binaryFullFilePath, newList);
                          }
                        }
                      }
                      catch (System.Exception excp)
                      {
                        GetErrorEncountered("Error encountered processing binary (processing and then saving audio to file) - full path: " + binaryFullFilePath + " Message: " + excp.Message);
                      }
                    }
                  }
                }
              }
            }
          }
        }
        catch (System.Exception excp)
        {
          // Failures that escape every listener's own handler land here. They end the walk for
          // this element and are raised as one AppError with the stack trace and message.
          AppError err = new AppError(AppDefs.ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE, AppDefs.ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE_DETAILS, excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_ERROR_PARSING_FILTERS_WITH_NEW_CLIPBOARD_ELEMENT_RESPONSE_TEXT);
          err.HandleError(true, false);
        }
      }
    #endregion

  }
}
