/*
 * Turns a clipboard listener object into a row of a WinForms ListView.
 * PopulateListViewWithListener checks the listener's runtime type against six listener classes. It
 * builds a four-column item for the first match and appends it to the list, storing the listener
 * itself in the item's Tag so it can be recovered from a row. Any exception is recorded in the
 * error member inherited from AppGeneralOperations and reported as a false result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;

#region Assemblies

using GarmeDor.PrimaryProjects;
using GarmeDor.ClipboardCompanion.General;
using GarmeDor.ClipboardCompanion.ObjectWrapper;

#endregion

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
	internal class AppListViewOperations : AppGeneralOperations
	{
		public AppListViewOperations()
		{}

		/// <summary>
		/// Inserts or changes an existing list item
		/// </summary>
		public bool PopulateListViewWithListener(ListView lstView,object listener)
		{
			// The method returns true both when a row was added and when nothing was added. A null
			// listener, or one of any other type, fails every is test and leaves the list
			// unchanged.
			try
			{
				if (listener is AppClipboardListenerText)
				{
					AppClipboardListenerText text = (AppClipboardListenerText) listener;

					// Every branch builds the same layout. Column 0 is blank, column 1 holds the
					// name, column 2 holds a type label whose Tag carries the CLIPBOARDELEMENT
					// value, and column 3 holds a location.
					ListViewItem item		= new ListViewItem();
					item.Tag				= text;
					item.Text				= string.Empty;
					// A new ListViewItem already owns SubItems[0] for its own Text. These three
					// adds therefore make indices 1 to 3 valid, and dropping one would make the
					// indexing below throw.
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					
					item.SubItems[1].Text	= text.Name;
					item.SubItems[2].Text	= "TEXT";
					// The enum in this Tag lets the kind be read back from a row without parsing
					// the display label.
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_TEXT;
					// The text listener is shown by its Path property, while every other kind uses
					// FolderPath.
					item.SubItems[3].Text	= text.Path;					
					// Each kind picks its icon by a fixed index, so the ListView's image list must
					// contain these positions.
					item.ImageIndex			= 17;

					lstView.Items.Add (item);
				}
				else if (listener is AppClipboardListenerAudio)
				{
					AppClipboardListenerAudio audio	= (AppClipboardListenerAudio) listener;

					ListViewItem item		= new ListViewItem();
					item.Tag				= audio;
					item.Text				= string.Empty;
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);

					item.SubItems[1].Text	= audio.Name;
					item.SubItems[2].Text	= "AUDIO WAV";
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_AUDIO;
					item.SubItems[3].Text	= audio.FolderPath;					
					item.ImageIndex			= 18;
					
					lstView.Items.Add (item);
				}
				else if (listener is AppClipboardListenerHtml)
				{
					AppClipboardListenerHtml html	= (AppClipboardListenerHtml) listener;

					ListViewItem item		= new ListViewItem();
					item.Tag				= html;
					item.Text				= string.Empty;
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);

					item.SubItems[1].Text	= html.Name;
					item.SubItems[2].Text	= "HTML (Web page)";
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_HTML;
					item.SubItems[3].Text	= html.FolderPath;					
					item.ImageIndex			= 27;
					
					lstView.Items.Add (item);
				}
				else if (listener is AppClipboardListenerFileDrops)
				{
					AppClipboardListenerFileDrops filedrop	= (AppClipboardListenerFileDrops) listener;

					ListViewItem item		= new ListViewItem();
					item.Tag				= filedrop;
					item.Text				= string.Empty;
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);

					item.SubItems[1].Text	= filedrop.Name;
					item.SubItems[2].Text	= "FILE DROP";
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_FILEDROP;
					item.SubItems[3].Text	= filedrop.FolderPath;					
					item.ImageIndex			= 15;
					
					lstView.Items.Add (item);
				}
				else if (listener is AppClipboardListenerImage)
				{
					AppClipboardListenerImage image	= (AppClipboardListenerImage) listener;

					ListViewItem item		= new ListViewItem();
					item.Tag				= image;
					item.Text				= string.Empty;
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);

					item.SubItems[1].Text	= image.Name;
					// The label appends the listener's TransformImageTo value, so two image
					// listeners can show different labels.
					item.SubItems[2].Text	= "IMAGE " + image.TransformImageTo;
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BITMAP;
					item.SubItems[3].Text	= image.FolderPath;					
					item.ImageIndex			= 16;
					
					lstView.Items.Add (item);
				}
				else if (listener is AppClipboardListenerBinary)
				{
					AppClipboardListenerBinary binary	= (AppClipboardListenerBinary) listener;

					ListViewItem item		= new ListViewItem();
					item.Tag				= binary;
					item.Text				= string.Empty;
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);
					item.SubItems.Add (	new ListViewItem.ListViewSubItem()	);

					item.SubItems[1].Text	= binary.Name;
					item.SubItems[2].Text	= "BINARY";
					item.SubItems[2].Tag	= AppDefs.CLIPBOARDELEMENT.CLIPBOARD_BINARY;
					item.SubItems[3].Text	= binary.FolderPath;					
					item.ImageIndex			= 19;
					
					lstView.Items.Add (item);
				}
			}
			catch (Exception ex)
			{
				// The stack trace and message are joined into one detail string. Items.Add is the
				// last step of each branch, so an exception thrown before it leaves the list
				// without a partial row.
				error = new AppError (AppDefs.ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER,
										AppDefs.ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER_DETAILS,
										ex.StackTrace + " " + ex.Message,
										AppDefs.ERROR_OPERATIONS_COULD_NOT_POPULATE_LIST_VIEW_WITH_LISTENER_TEXT);

				return false;
			}

			return true;
		}
	}
}
