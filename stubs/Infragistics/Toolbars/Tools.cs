// Stand-in for the Infragistics control suite: the ribbon's tools (button, text box, popup), their shared props and the ToolClick event.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
  // A tool is defined once in the manager's Tools (the root tool); a tool of the same key placed in a
  // group or menu is shown with the root tool's caption, images, tool tip and enabled state.
  public abstract class ToolBase
  {
    protected ToolBase(string key)
    {
      Key = key;
      SharedProps = new SharedProps();
      InstanceProps = new InstanceProps();
    }

    public string Key { get; private set; }
    public SharedProps SharedProps { get; private set; }
    public SharedProps SharedPropsInternal { get { return SharedProps; } }
    public InstanceProps InstanceProps { get; private set; }
  }

  public class ButtonTool : ToolBase
  {
    public ButtonTool(string key) : base(key) { }
  }

  public class TextBoxTool : ToolBase
  {
    private string text = string.Empty;

    public TextBoxTool(string key) : base(key) { }

    // The text box showing this tool, once the ribbon is built.
    internal ToolStripTextBox Box;

    public string Text
    {
      get { return Box != null ? Box.Text : text; }
      set
      {
        text = value;
        if (Box != null) Box.Text = value;
      }
    }
  }

  // Clicking the tool shows its Control in place (it fills the window under the ribbon) until
  // another tool or a ribbon tab is clicked, or the tool is clicked again.
  public class PopupControlContainerTool : ToolBase
  {
    public PopupControlContainerTool(string key) : base(key) { }

    public Control Control { get; set; }
    public DropDownArrowStyle DropDownArrowStyle { get; set; }
  }

  public class SharedProps
  {
    public SharedProps()
    {
      Enabled = true;
      AppearancesSmall = new AppearanceHolder();
      AppearancesLarge = new AppearanceHolder();
    }

    public string Caption { get; set; }
    public string ToolTipText { get; set; }
    public string ToolTipTitle { get; set; }
    public ToolDisplayStyle DisplayStyle { get; set; }
    public string DescriptionOnMenu { get; set; }
    public bool Enabled { get; set; }
    public AppearanceHolder AppearancesSmall { get; private set; }
    public AppearanceHolder AppearancesLarge { get; private set; }
  }

  public class AppearanceHolder
  {
    private readonly Appearance appearance = new Appearance();

    public Appearance Appearance { get { return appearance; } }
  }

  public class InstanceProps
  {
    public bool RecentlyUsed { get; set; }
    public int Width { get; set; }
  }

  public class ToolsCollection : List<ToolBase>
  {
    // The tool with this key, or null.
    public ToolBase this[string key]
    {
      get { return Find(t => t.Key == key); }
    }
  }

  public class ToolClickEventArgs : EventArgs
  {
    internal ToolClickEventArgs(ToolBase tool)
    {
      Tool = tool;
    }

    public ToolBase Tool { get; private set; }
  }

  public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
