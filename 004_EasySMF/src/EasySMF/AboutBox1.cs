using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace EasySMF
{
	/// <summary>
	/// Help > About: the program's name, version and the description and copyright taken from
	/// the assembly.
	/// </summary>
	public class AboutBox1 : Form
	{
		public AboutBox1()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Text = "About " + AssemblyTitle(assembly);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(400, 200);

			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.Padding = new Padding(9);
			table.ColumnCount = 1;

			AddLine(table, AssemblyTitle(assembly));
			AddLine(table, "Version " + assembly.GetName().Version.ToString());
			AddLine(table, GetAttribute<AssemblyCopyrightAttribute>(assembly)?.Copyright);
			AddLine(table, GetAttribute<AssemblyCompanyAttribute>(assembly)?.Company);
			AddLine(table, GetAttribute<AssemblyDescriptionAttribute>(assembly)?.Description);

			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			table.Controls.Add(okButton);

			Controls.Add(table);
			AcceptButton = okButton;
			CancelButton = okButton;
		}

		static void AddLine(TableLayoutPanel table, string text)
		{
			if(!String.IsNullOrEmpty(text)) {
				Label label = new Label();
				label.Text = text;
				label.AutoSize = true;
				label.Margin = new Padding(3, 3, 3, 6);
				table.Controls.Add(label);
			}
		}

		static string AssemblyTitle(Assembly assembly)
		{
			AssemblyTitleAttribute title = GetAttribute<AssemblyTitleAttribute>(assembly);
			if(title != null && title.Title.Length > 0) {
				return title.Title;
			}
			return assembly.GetName().Name;
		}

		static T GetAttribute<T>(Assembly assembly) where T : Attribute
		{
			object[] attributes = assembly.GetCustomAttributes(typeof(T), false);
			return attributes.Length == 0 ? null : (T)attributes[0];
		}
	}
}
