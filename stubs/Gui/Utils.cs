// Part of the replacement of the maker's Gui library (stubs/): the file list of a translator window.
using System.Windows.Forms;
using Gui.Translator;

namespace Gui.Utils
{
	/// <summary>
	/// One job: its files and its options.
	/// </summary>
	public class FileNode
	{
		public string InputFileName;
		public string OutputFileName;
		/// <summary>Save options of the job, such as a FromMdpConfig.</summary>
		public object CnfData;
		/// <summary>Translation options of the job.</summary>
		public Parameter PrmData;
	}

	/// <summary>
	/// A row of the file list: the input, the output and the status of a job.
	/// </summary>
	public class FileNodeListViewItem : ListViewItem
	{
		public FileNode FileNode;

		public FileNodeListViewItem(FileNode fileNode) : base(fileNode.InputFileName)
		{
			this.FileNode = fileNode;
			this.SubItems.Add(fileNode.OutputFileName);
			this.SubItems.Add("");
		}
	}

	/// <summary>
	/// The list of jobs of a translator window.
	/// </summary>
	public class FileListControl : UserControl
	{
		public ListView listView;
		public ColumnHeader columnHeaderInput;
		public ColumnHeader columnHeaderOutput;
		public ColumnHeader columnHeaderStatus;

		public FileListControl()
		{
			this.columnHeaderInput = new ColumnHeader();
			this.columnHeaderInput.Width = 250;
			this.columnHeaderOutput = new ColumnHeader();
			this.columnHeaderOutput.Width = 250;
			this.columnHeaderStatus = new ColumnHeader();
			this.columnHeaderStatus.Width = 90;
			this.listView = new ListView();
			this.listView.Name = "listView";
			this.listView.Dock = DockStyle.Fill;
			this.listView.View = View.Details;
			this.listView.FullRowSelect = true;
			this.listView.HideSelection = false;
			this.listView.Columns.AddRange(new ColumnHeader[] { this.columnHeaderInput, this.columnHeaderOutput, this.columnHeaderStatus });
			this.Controls.Add(this.listView);
		}
	}
}
