// Stand-in for Actipro SyntaxEditor (a commercial editor no registry serves): the event
// arguments and handlers that the admin GUI's code editor wires, plain holders.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
	public delegate void AutoReplaceEventHandler(object sender, AutoReplaceEventArgs e);
	public delegate void CodeSnippetEventHandler(object sender, CodeSnippetEventArgs e);
	public delegate void CodeSnippetFieldEventHandler(object sender, CodeSnippetFieldEventArgs e);
	public delegate void ContextMenuRequestEventHandler(object sender, ContextMenuRequestEventArgs e);
	public delegate void CutCopyDragEventHandler(object sender, CutCopyDragEventArgs e);
	public delegate void DocumentModificationEventHandler(object sender, DocumentModificationEventArgs e);
	public delegate void EditorViewMouseEventHandler(object sender, EditorViewMouseEventArgs e);
	public delegate void IncrementalSearchEventHandler(object sender, IncrementalSearchEventArgs e);
	public delegate void IndicatorEventHandler(object sender, IndicatorEventArgs e);
	public delegate void KeyTypedEventHandler(object sender, KeyTypedEventArgs e);
	public delegate void KeyTypingEventHandler(object sender, KeyTypingEventArgs e);
	public delegate void PasteDragDropEventHandler(object sender, PasteDragDropEventArgs e);
	public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
	public delegate void SmartIndentEventHandler(object sender, SmartIndentEventArgs e);
	public delegate void SyntaxEditorSplitEventHandler(object sender, SyntaxEditorSplitEventArgs e);
	public delegate void SyntaxLanguageEventHandler(object sender, SyntaxLanguageEventArgs e);
	public delegate void TriggerEventHandler(object sender, TriggerEventArgs e);
	public delegate void UndoRedoStateChangedEventHandler(object sender, UndoRedoStateChangedEventArgs e);
	public delegate void FindReplaceStatusChangeEventHandler(object sender, FindReplaceStatusChangeEventArgs e);

	public class AutoReplaceEventArgs : EventArgs { }
	public class CodeSnippetEventArgs : EventArgs { }
	public class CodeSnippetFieldEventArgs : EventArgs { }
	public class IndicatorEventArgs : EventArgs { }
	public class SyntaxEditorSplitEventArgs : EventArgs { }
	public class TriggerEventArgs : EventArgs
	{
		public Trigger Trigger;
	}
	public class Trigger
	{
		public string Key;
	}

	public class ContextMenuRequestEventArgs : EventArgs
	{
		public System.Drawing.Point MenuLocation;
	}

	public class CutCopyDragEventArgs : EventArgs { }

	/// <summary>
	/// Empty in this stub, so handlers learn nothing about the change; Actipro's arguments carry
	/// the modification that was made to the document.
	/// </summary>
	public class DocumentModificationEventArgs : EventArgs { }

	public class EditorViewMouseEventArgs : MouseEventArgs
	{
		public bool Cancel;
		public string ToolTipText;
		/// <summary>
		/// A blank result (target None, no token) unless whoever raises the event fills it in; in
		/// Actipro it describes what lies under the mouse in the view.
		/// </summary>
		public HitTestResult HitTestResult = new HitTestResult();
		public EditorViewMouseEventArgs(MouseButtons button, int clicks, int x, int y) : base(button, clicks, x, y, 0) { }
	}

	public enum SyntaxEditorHitTestTarget { None, IndicatorMargin, TextArea }

	public class HitTestResult
	{
		public SyntaxEditorHitTestTarget Target;
		public int DisplayLineIndex;
		public IToken Token;
	}

	public enum IncrementalSearchEventType { Activated, Search, Deactivated }

	public class IncrementalSearchEventArgs : EventArgs
	{
		public IncrementalSearchEventType EventType;
		public System.Collections.ArrayList ResultSet = new System.Collections.ArrayList();
	}

	public class KeyTypedEventArgs : EventArgs
	{
		public char KeyChar;
		public KeyTypedEventArgs(char keyChar) { KeyChar = keyChar; }
	}

	public class KeyTypingEventArgs : CancelEventArgs
	{
		public char KeyChar;
		public KeyTypingEventArgs(char keyChar) { KeyChar = keyChar; }
	}

	public enum PasteDragDropSource { Paste, PasteComplete, DragDrop }

	public class PasteDragDropEventArgs : EventArgs
	{
		public string Text;
		public PasteDragDropSource Source;
		public IDataObject DataObject;
	}

	public class SelectionEventArgs : EventArgs
	{
		public DocumentPosition DisplayCaretDocumentPosition;
		public int DisplayCaretCharacterColumn;
	}

	public class SmartIndentEventArgs : EventArgs
	{
		public int IndentAmount;
	}

	public class SyntaxLanguageEventArgs : EventArgs
	{
		public SyntaxLanguage Language;
		public SyntaxLanguageEventArgs(SyntaxLanguage language) { Language = language; }
	}

	public class UndoRedoStateChangedEventArgs : EventArgs
	{
		public bool EnabledStatesChanged = true;
	}

	public enum FindReplaceStatusChangeType { Find, PastEndOfDocument, Ready, Replace }

	public class FindReplaceStatusChangeEventArgs : EventArgs
	{
		public FindReplaceStatusChangeType ChangeType;
		public FindReplaceOptions Options;
		public FindReplaceStatusChangeEventArgs(FindReplaceStatusChangeType changeType, FindReplaceOptions options) { ChangeType = changeType; Options = options; }
	}
}
