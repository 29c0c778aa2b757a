/*
 * Holds the settings of one text clipboard listener and writes them to a serialization stream, and
 * reads them back, by hand through ISerializable. A new instance stamps itself with the current
 * internal version, while a deserialized one keeps the version it was saved with.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.IO;
using GarmeDor.ClipboardCompanion.General;


namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
	[Serializable]
	public class AppClipboardListenerText : System.Runtime.Serialization.ISerializable
	{
		private		string		_sVersion;
		private		string		_sName;
		private		AppDefs.CLIPBOARDELEMENT	_appElementType;
		private		decimal		_dTimer;
		private		bool		_bStoreInMemory;
		private		string		_sPath;
		private		bool		_bAddTextOnANewLine;
		private		bool		_bEnabled;

		public AppClipboardListenerText()
		{
			this._sVersion				= AppCurrentContext.GetInstance().InternalVersion;
		}

		/// <summary>
		/// Reads the same eight keys that GetObjectData writes; a key missing from saved data makes
		/// the read throw, so the keys on both sides must stay in step.
		/// </summary>
		public AppClipboardListenerText(SerializationInfo info, StreamingContext context)
		{
			this._sName             = info.GetString("NAME");
			// The element type is stored under DESCR, read back as object, then unboxed to the
			// enum it was written as.
			this._appElementType	= (AppDefs.CLIPBOARDELEMENT)info.GetValue("DESCR",typeof(object));
			this._dTimer			= info.GetDecimal("TIMER");
			this._bStoreInMemory	= info.GetBoolean("STOREINMEMORY");
			this._sPath				= info.GetString("PATH");
			this._bAddTextOnANewLine= info.GetBoolean("ADDTEXTONANEWLINE");
			this._bEnabled			= info.GetBoolean("ENABLED");
			this._sVersion			= info.GetString("VERSION");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("NAME"			, this._sName);
			info.AddValue("DESCR"			, this._appElementType);
			info.AddValue("TIMER"		    , this._dTimer);
			info.AddValue("STOREINMEMORY"	, this._bStoreInMemory);
			info.AddValue("PATH"			, this._sPath);
			info.AddValue("ADDTEXTONANEWLINE", this._bAddTextOnANewLine);
			info.AddValue("ENABLED"			, this._bEnabled);
			info.AddValue("VERSION"		    , this._sVersion);
		}

		/// <summary>
		/// Equality and hashing stay those of object, so two listeners with equal settings are
		/// still different entries.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals (obj);

		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override string ToString()
		{
			// A listener shows by its name wherever ToString is used, and falls back to the type
			// name when no name is set.
			if(this._sName					!= null) return this._sName;
			else									return base.ToString();
		}

		public string			Name					{set	{this._sName				= value;}		get	{return this._sName;}}
		public AppDefs.CLIPBOARDELEMENT	ElementType		{set	{this._appElementType		= value;}		get	{return this._appElementType;}}
		public decimal			Timer					{set	{this._dTimer				= value;}		get	{return this._dTimer;}}
		public bool				Enabled					{set	{this._bEnabled				= value;}		get	{return this._bEnabled;}}
		public bool				StoreInMemory			{set	{this._bStoreInMemory		= value;}		get	{return this._bStoreInMemory;}}
		public string			Path					{set	{this._sPath				= value;}		get	{return this._sPath;}}
		public bool				AddTextOnANewLine		{set	{this._bAddTextOnANewLine	= value;}		get	{return this._bAddTextOnANewLine;}}
	}
}
