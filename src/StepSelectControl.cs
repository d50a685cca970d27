/*
 * Lets the user name a task and tick the actions it runs, using a two-level checkbox tree: each
 * group header holds leaves whose Tag is an NInfo carrying an action type and an enabled flag. The
 * two-argument constructor builds the tree and then either restores a task's checked actions and
 * name or proposes a free default name. Check events apply cross-group rules: checking a File
 * System or Windows Explorer leaf grays out all other leaves, and the IE history-style leaves gray
 * out IE "Saved passwords". Grayed leaves are blocked from checking and selection by the Before*
 * handlers, and ChoosedActions turns the checked leaves into new action instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SytaVik.Properties;

namespace SytaVik
{
	public partial class StepSelectControl : UserControl
	{
		#region - Class NInfo -
		/// <summary>
		/// Per-leaf state kept in TreeNode.Tag; group headers have no Tag. Enabled is live state,
		/// rewritten by SetNodeState whenever the check rules run.
		/// </summary>
		public class NInfo
		{
			Type type;
			bool enabled;

			public Type Type
			{
				get { return type; }
				set { type = value; }
			}

			public bool Enabled
			{
				get { return enabled; }
				set { enabled = value; }
			}

			public NInfo(Type type, bool enabled)
			{
				this.Type = type;
				this.Enabled = enabled;
			}
		}
		#endregion

		#region - Fields -
        /// <summary>
        /// Group header texts; the drawing and check handlers recognise groups by comparing node
        /// text to these case-insensitively, so renaming one here changes tree creation, icons and
        /// rules together.
        /// </summary>
        private const string PowerActionsText = "Power actions";
        private const string OrganizerText = "Organizer";
        private const string FileSystemCleanupText = "File System cleanup";
        private const string WindowsExplorerCleanupText = "Windows Explorer cleanup";
        private const string SystemCleanupText = "System cleanup";
        private const string SkypeCleanupText = "Skype cleanup";
        private const string InternetExplorerCleanupText = "Internet Explorer cleanup";
        private const string FirefoxCleanupText = "Firefox cleanup";
        private const string GoogleChromeCleanupText = "Google Chrome cleanup";
        private const string DefaultTaskNameText = "Default";
        private bool isEdit = false;
		/// <summary>
		/// Stays false until OnLoad finishes, so checks set in code during construction (restoring
		/// a task) do not pop up the passwords message.
		/// </summary>
		private bool isLoaded = false;
		#endregion

		#region - Properties -
		/// <summary>
		/// Reads and writes the selection as ActionBase lists, matching leaves to actions by exact
		/// runtime type.
		/// </summary>
		public List<ActionBase> ChoosedActions
		{
			get
			{
				// Only second-level leaves are visited; a group node's own check state is ignored.
				List<ActionBase> actions = new List<ActionBase>();

				foreach (TreeNode node in this.stepsTreeView.Nodes)
					foreach (TreeNode leaf in node.Nodes)
						if (leaf.Checked)
						{
							NInfo ninfo = (NInfo)leaf.Tag;
							Type t = ninfo.Type;
							// Each checked leaf yields a fresh instance built through its type's
							// parameterless constructor, so settings held by previously restored
							// action objects are not carried over.
							var ci = t.GetConstructor(new Type[] { });
							ActionBase action = (ActionBase)ci.Invoke(new object[] { });
							actions.Add(action);
						}

				return actions;
			}
			// Only checks matching leaves and never unchecks; setting Checked raises the tree's
			// check events, so the File System, Windows Explorer and IE rules run for each
			// restored leaf.
			set
			{
				List<ActionBase> actions = value;

				foreach (TreeNode node in this.stepsTreeView.Nodes)
					foreach (TreeNode leaf in node.Nodes)
						foreach (ActionBase action in actions)
						{
							NInfo ninfo = (NInfo)leaf.Tag;
							Type t = ninfo.Type;
							if (action.GetType() == t)
								leaf.Checked = true;
						}
			}
		}
		#endregion

		#region - Constructor -
		public StepSelectControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The tree must be created before ChoosedActions is assigned, since the setter walks
		/// existing leaves; with isEdit false the task argument is not read.
		/// </summary>
		public StepSelectControl(bool isEdit, Task task)
			: this()
		{
			CreateNodes();

			this.isEdit = isEdit;

			if (isEdit)
			{
				this.ChoosedActions = task.Actions;
				this.nameTextBox.Text = task.Name;
			}
			else
			{
				this.nameTextBox.Text = GetDefaultTaskName();
			}
		}
		#endregion

		#region - Events -
		/// <summary>
		/// Needs the nodes from CreateNodes: with the parameterless constructor the tree is empty
		/// and Nodes[0] has nothing to return.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Expanding everything here, together with the BeforeCollapse handler added in
			// CreateNodes, keeps every leaf visible for good.
			this.stepsTreeView.ExpandAll();
			this.stepsTreeView.SelectedNode = this.stepsTreeView.Nodes[0];

			this.nameTextBox.Focus();
			this.nameTextBox.SelectAll();

			// Set last so the Before* handlers treat every later check as a user action.
			this.isLoaded = true;
		}
		#endregion

		#region - Tree Helpers -
		/// <summary>
		/// Every leaf starts enabled; the order of Add calls fixes the display order and Nodes[0]
		/// is the power group that OnLoad selects.
		/// </summary>
		private void CreateNodes()
		{
			this.stepsTreeView.Nodes.Clear();

			// The handler is attached on each call, but cancelling is idempotent so repeated
			// attachment changes nothing visible.
			this.stepsTreeView.BeforeCollapse += delegate(object sender, TreeViewCancelEventArgs e)
			{
				e.Cancel = true;
			};

			TreeNode powerNode = null;
			TreeNode organizerNode = null;
			TreeNode FSNode = null;
			TreeNode wenNode = null;
			TreeNode sysNode = null;
			TreeNode skypeNode = null;
			TreeNode ieNode = null;
			TreeNode ffNode = null;
			TreeNode ghNode = null;

			// Power actions.
			powerNode = this.stepsTreeView.Nodes.Add(PowerActionsText);
			powerNode.Nodes.Add("Shutdown").Tag = new NInfo(typeof(ShutdownAction), true);
			powerNode.Nodes.Add("Restart").Tag = new NInfo(typeof(RestartAction), true);
			powerNode.Nodes.Add("Log off").Tag = new NInfo(typeof(LogoffAction), true);
			powerNode.Nodes.Add("Standby").Tag = new NInfo(typeof(StandByAction), true);
			powerNode.Nodes.Add("Hibernate").Tag = new NInfo(typeof(HibernateAction), true);
			powerNode.Nodes.Add("Lock").Tag = new NInfo(typeof(LockAction), true);
			powerNode.Nodes.Add("Turn display off").Tag = new NInfo(typeof(TurnDisplayOffAction), true);

			// Organizer.
			organizerNode = this.stepsTreeView.Nodes.Add(OrganizerText);
			organizerNode.Nodes.Add("Alarm clock").Tag = new NInfo(typeof(AlarmClockAction), true);

			// File System cleanup.
			FSNode = this.stepsTreeView.Nodes.Add(FileSystemCleanupText);
			FSNode.Nodes.Add("Wipe files or folders").Tag = new NInfo(typeof(FSWipeFilesAction), true);
			FSNode.Nodes.Add("Wipe free disk space").Tag = new NInfo(typeof(FSWipeFreeSpaceAction), true);

			// Windows Explorer cleanup.
			wenNode = this.stepsTreeView.Nodes.Add(WindowsExplorerCleanupText);
			wenNode.Nodes.Add("Recent documents").Tag = new NInfo(typeof(RecentDocumentsAction), true);
			wenNode.Nodes.Add("Recently used commands").Tag = new NInfo(typeof(RunCommandsAction), true);
			wenNode.Nodes.Add("Other explorer MRUs").Tag = new NInfo(typeof(OtherExplorerMRUsAction), true);
            wenNode.Nodes.Add("Thumbnail cache").Tag = new NInfo(typeof(ThumbnailCacheAction), true);
			wenNode.Nodes.Add("Taskbar Jump Lists").Tag = new NInfo(typeof(TaskbarJumpListsAction), true);
			wenNode.Nodes.Add("Network passwords").Tag = new NInfo(typeof(NetworkPasswordsAction), true);

			// System cleanup.
			sysNode = this.stepsTreeView.Nodes.Add(SystemCleanupText);
			sysNode.Nodes.Add("Empty recycle bin").Tag = new NInfo(typeof(EmptyRecycleBinAction), true);
			sysNode.Nodes.Add("Temporary files").Tag = new NInfo(typeof(TemporaryFilesAction), true);
			sysNode.Nodes.Add("Memory dumps").Tag = new NInfo(typeof(MemoryDumpsAction), true);
			sysNode.Nodes.Add("Log files").Tag = new NInfo(typeof(WindowsLogFilesAction), true);
			sysNode.Nodes.Add("Error reporting").Tag = new NInfo(typeof(WindowsErrorReportingAction), true);
			sysNode.Nodes.Add("Windows event log").Tag = new NInfo(typeof(WindowsEventLogAction), true);
			sysNode.Nodes.Add("DNS cache").Tag = new NInfo(typeof(DNSCacheAction), true);
			sysNode.Nodes.Add("Font cache").Tag = new NInfo(typeof(FontCacheAction), true);

			// Skype cleanup.
			skypeNode = this.stepsTreeView.Nodes.Add(SkypeCleanupText);
			skypeNode.Nodes.Add("Chat history").Tag = new NInfo(typeof(DeleteChatHistoryAction), true);
			skypeNode.Nodes.Add("Sync files").Tag = new NInfo(typeof(DeleteChatSyncFilesAction), true);

			// Internet Explorer cleanup.
			ieNode = this.stepsTreeView.Nodes.Add(InternetExplorerCleanupText);
			ieNode.Nodes.Add("Temporary Internet files").Tag = new NInfo(typeof(IE_TemporaryInternetFilesAction), true);
			ieNode.Nodes.Add("History").Tag = new NInfo(typeof(IE_HistoryAction), true);
			ieNode.Nodes.Add("Cookies").Tag = new NInfo(typeof(IE_CookiesAction), true);
			ieNode.Nodes.Add("Recently typed URLs").Tag = new NInfo(typeof(IE_RecentlyTypedURLsAction), true);
			ieNode.Nodes.Add("Index.dat files").Tag = new NInfo(typeof(IE_IndexDatFilesAction), true);
			ieNode.Nodes.Add("Last download location").Tag = new NInfo(typeof(IE_LastDownloadLocationAction), true);
			ieNode.Nodes.Add("Autocomplete form history").Tag = new NInfo(typeof(IE_AutocompleteFormHistoryAction), true);
			ieNode.Nodes.Add("Saved passwords").Tag = new NInfo(typeof(IE_SavedPasswordsAction), true);

			// Firefox cleanup.
			ffNode = this.stepsTreeView.Nodes.Add(FirefoxCleanupText);
			ffNode.Nodes.Add("Internet cache").Tag = new NInfo(typeof(FF_InternetCacheAction), true);
			ffNode.Nodes.Add("Internet history").Tag = new NInfo(typeof(FF_InternetHistoryAction), true);
			ffNode.Nodes.Add("Cookies").Tag = new NInfo(typeof(FF_CookiesAction), true);
			ffNode.Nodes.Add("Download history").Tag = new NInfo(typeof(FF_DownloadHistoryAction), true);
			ffNode.Nodes.Add("Session").Tag = new NInfo(typeof(FF_SessionAction), true);
			ffNode.Nodes.Add("Site preferences").Tag = new NInfo(typeof(FF_SitePreferencesAction), true);
			ffNode.Nodes.Add("Form information").Tag = new NInfo(typeof(FF_SavedFormInformationAction), true);
			ffNode.Nodes.Add("Passwords").Tag = new NInfo(typeof(FF_SavedPasswordsAction), true);
			ffNode.Nodes.Add("Compact databases").Tag = new NInfo(typeof(FF_CompactDatabasesAction), true);

			// Google Chrome cleanup.
			ghNode = this.stepsTreeView.Nodes.Add(GoogleChromeCleanupText);
			ghNode.Nodes.Add("Internet cache").Tag = new NInfo(typeof(GH_InternetCacheAction), true);
			ghNode.Nodes.Add("Media cache").Tag = new NInfo(typeof(GH_MediaCacheAction), true);
			ghNode.Nodes.Add("Internet history").Tag = new NInfo(typeof(GH_InternetHistoryAction), true);
			ghNode.Nodes.Add("Cookies").Tag = new NInfo(typeof(GH_CookiesAction), true);
			ghNode.Nodes.Add("Download history").Tag = new NInfo(typeof(GH_DownloadHistoryAction), true);
			ghNode.Nodes.Add("Session").Tag = new NInfo(typeof(GH_SessionAction), true);
			ghNode.Nodes.Add("Form information").Tag = new NInfo(typeof(GH_SavedFormInformationAction), true);
			ghNode.Nodes.Add("Passwords").Tag = new NInfo(typeof(GH_SavedPasswordsAction), true);
			ghNode.Nodes.Add("Compact databases").Tag = new NInfo(typeof(GH_CompactDatabasesAction), true);
		}

		public string GetTaskName()
		{
			return this.nameTextBox.Text;
		}

		/// <summary>
		/// Group headers have a null Tag, so reading Enabled throws and the catch reports them as
		/// enabled; only leaves can be disabled.
		/// </summary>
		private bool IsEnabled(TreeNode node)
		{
			bool enabled = true;

			try
			{
				NInfo ninfo = (NInfo)node.Tag;
				enabled = ninfo.Enabled;
			}
			catch
			{
				return true;
			}

			return enabled;
		}

		/// <summary>
		/// Gray text is the only visual mark of a disabled leaf; the flag itself is what
		/// BeforeCheckEvent and BeforeSelectEvent consult.
		/// </summary>
		private void SetNodeState(TreeNode node, bool state)
		{
			node.ForeColor = state ? Color.Black : Color.Gray;
			NInfo ninfo = (NInfo)node.Tag;
			ninfo.Enabled = state;
		}

		/// <summary>
		/// Collects the leaves of every top-level group whose text equals one of the given names,
		/// ignoring case; an unmatched name adds nothing.
		/// </summary>
		private List<TreeNode> GetNodeByParentName(string[] parentNames)
		{
			List<TreeNode> nodes = new List<TreeNode>();

			foreach (TreeNode node in stepsTreeView.Nodes)
			{
				bool find = false;
				foreach (string name in parentNames)
					if (node.Text.ToLower() == name.ToLower())
					{
						find = true;
						break;
					}
				if (find)
				{
					foreach (TreeNode leaf in node.Nodes)
						nodes.Add(leaf);
				}
			}
			return nodes;
		}

		/// <summary>
		/// Returns the leaves of one group whose text matches one of the names, case-insensitively.
		/// </summary>
		private List<TreeNode> GetNodeByName(TreeNode parent, string[] names)
		{
			List<TreeNode> nodes = new List<TreeNode>();

			foreach (TreeNode leaf in parent.Nodes)
				foreach (string name in names)
					if (leaf.Text.ToLower() == name.ToLower())
						nodes.Add(leaf);
			return nodes;
		}

		/// <summary>
		/// Tries "Default" first and, if any existing task has that exact name, tries the bare
		/// numbers 1, 2, 3 and so on. For tasks named "Default" and "1" the loop tests "Default",
		/// then "1", and returns "2".
		/// </summary>
		private string GetDefaultTaskName()
		{
			List<Task> tasks = MainForm.GetInstance().Tasks;

			int suffix = 0;
			bool find = false;
			string fullName = DefaultTaskNameText;

			do
			{
				find = false;
				foreach (Task task in tasks)
					if (task.Name == fullName)
					{
						find = true;
						break;
					}
				if (!find) break;
				suffix++;
				fullName = string.Format("{0}", suffix);
			}
			while (find);

			return fullName;
		}
		#endregion

		#region - Find in Tree -
		/// <summary>
		/// Group headers are painted by hand with an icon at x 2 and bold blue text at x 20; every
		/// other node falls through to default drawing.
		/// </summary>
		private void TreeDrawNode(object sender, DrawTreeNodeEventArgs e)
		{
			if (e.Node.Text.ToLower() == PowerActionsText.ToLower())
			{
				// The first group is drawn at the top of the control, while the other headers use
				// their own Bounds.Y and raise the icon one pixel above the text.
				e.Graphics.DrawImage(Resources.PowerIcon, 2, 0, 16, 16);

				e.Graphics.DrawString(PowerActionsText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, 0f);
				return;
			}
			else if (e.Node.Text.ToLower() == OrganizerText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.OrganizerIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(OrganizerText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == FileSystemCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.FSIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(FileSystemCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == WindowsExplorerCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.WindowsExplorerIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(WindowsExplorerCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == SystemCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.SystemIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(SystemCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == SkypeCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.SkypeIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(SkypeCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == InternetExplorerCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.IEIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(InternetExplorerCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == FirefoxCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.FFIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(FirefoxCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else if (e.Node.Text.ToLower() == GoogleChromeCleanupText.ToLower())
			{
				int nodeTop = e.Node.Bounds.Y;

				e.Graphics.DrawImage(Resources.GHIcon, 2, nodeTop - 1, 16, 16);

				e.Graphics.DrawString(GoogleChromeCleanupText,
					new Font("Tahoma", 8f, FontStyle.Bold),
					new SolidBrush(Color.FromArgb(19, 109, 236)),
					20f, nodeTop);
				return;
			}
			else
			{
				e.DrawDefault = true;
				return;
			}
		}

		/// <summary>
		/// Runs for both user clicks and checks set in code, including the child checks it makes
		/// itself.
		/// </summary>
		private void TreeAfterCheck(object sender, TreeViewEventArgs e)
		{
			// Checking a group copies its state to each child; each child raises its own
			// AfterCheck, and a disabled child refuses the change in BeforeCheckEvent.
			if (e.Node.Parent == null)
				foreach (TreeNode node in e.Node.Nodes)
					node.Checked = e.Node.Checked;

			TreeNode parent = e.Node.Parent;

			if (parent != null)
			{
				// A File System or Windows Explorer leaf is exclusive: checking it disables every
				// other leaf in all groups, and unchecking it re-enables them. Leaves already
				// checked elsewhere stay checked.
				if (parent.Text.ToLower() == FileSystemCleanupText.ToLower() ||
					parent.Text.ToLower() == WindowsExplorerCleanupText.ToLower())
				{
					List<TreeNode> allLeaves = this.GetNodeByParentName(new string[]{
						PowerActionsText,
						OrganizerText,
						FileSystemCleanupText,
						WindowsExplorerCleanupText,
						SystemCleanupText,
						SkypeCleanupText,
						InternetExplorerCleanupText,
						FirefoxCleanupText,
						GoogleChromeCleanupText});

					foreach (TreeNode node in allLeaves)
						if (node != e.Node)
                            SetNodeState(node, !e.Node.Checked );
				}

				// Only the seven IE entries before "Saved passwords" take part; the rule looks at
				// the whole set, not just the clicked leaf.
				if (parent.Text.ToLower() == InternetExplorerCleanupText.ToLower() &&
					(e.Node.Text.ToLower() == "Temporary Internet files".ToLower() ||
					e.Node.Text.ToLower() == "History".ToLower() ||
					e.Node.Text.ToLower() == "Cookies".ToLower() ||
					e.Node.Text.ToLower() == "Recently typed URLs".ToLower() ||
					e.Node.Text.ToLower() == "Index.dat files".ToLower() ||
					e.Node.Text.ToLower() == "Last download location".ToLower() ||
					e.Node.Text.ToLower() == "Autocomplete form history".ToLower()))
				{

					// Searched within the IE group only, so unchecking one entry while another
					// stays checked keeps passwords disabled.
					List<TreeNode> ieLeaves = GetNodeByName(parent, new string[]{
						"Temporary Internet files",
						"History",
						"Cookies",
						"Recently typed URLs",
						"Index.dat files",
						"Last download location",
						"Autocomplete form history"
					});

					// Saved passwords.
					bool state = this.HasChecked(ieLeaves);

					// Because the search is limited to the IE parent, only "Saved passwords"
					// matches; the "Passwords" leaves of Firefox and Chrome are not touched here.
					List<TreeNode> passwordLeaves = GetNodeByName(parent, new string[]{
						"Saved passwords",
						"Passwords"
					});

					// Disabled while any of the seven is checked, enabled again once all are
					// clear.
					this.SetState(passwordLeaves, !state);
				}
			}
		}

		/// <summary>
		/// Returns true at the first checked node; an empty list gives false.
		/// </summary>
		private bool HasChecked(List<TreeNode> nodes)
		{
			bool r = false;

			foreach (TreeNode node in nodes)
				if (node.Checked)
				{
					r = true;
					break;
				}

			return r;
		}

		private void SetState(List<TreeNode> nodes, bool state)
		{
			foreach (TreeNode node in nodes)
				this.SetNodeState(node, state);
		}

		/// <summary>
		/// Cancelling selection keeps the focus highlight off grayed leaves.
		/// </summary>
		private void BeforeSelectEvent(object sender, TreeViewCancelEventArgs e)
		{
			bool enabled = this.IsEnabled(e.Node);
			e.Cancel = !enabled;
		}

		/// <summary>
		/// Cancel follows the leaf's enabled flag; group headers are always allowed.
		/// </summary>
		private void BeforeCheckEvent(object sender, TreeViewCancelEventArgs e)
		{
			bool enabled = this.IsEnabled(e.Node);
			e.Cancel = !enabled;

			// Only the IE group has a leaf called "Saved passwords", so this picks that one leaf;
			// the Parent test excludes headers.
			bool isChkSaved = (e.Node.Parent != null) && (e.Node.Text.ToLower() == "Saved passwords".ToLower());

			// Checked is still the old state here, so false means the box is about to be ticked;
			// the isLoaded test keeps restored tasks silent.
			if (isLoaded)
				if (isChkSaved && !e.Node.Checked)
					MessageBox.Show(
						string.Format("This option disable auto-fill saved passwords in Internet Explorer.{0}To enable again - you must re-set passwords manually.",
						Environment.NewLine),
						"Information",
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
		}

		#endregion
	}
}
