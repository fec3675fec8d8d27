// Stand-in for the Infragistics control suite: the ribbon's model — application menus, tabs and groups.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
  /// <summary>
  /// Plain lists and holders that the designer code fills. Visible is read only by the manager's
  /// EndInit, which builds the ribbon view, so changing it later neither shows nor hides the ribbon
  /// as it does in Infragistics.
  /// </summary>
  public class Ribbon
  {
    public Ribbon()
    {
      ApplicationMenu2010 = new ApplicationMenu2010();
      ApplicationMenu = new ApplicationMenu();
      NonInheritedRibbonTabs = new RibbonTabsCollection();
    }

    public ApplicationMenu2010 ApplicationMenu2010 { get; private set; }
    public ApplicationMenu ApplicationMenu { get; private set; }
    public object ApplicationMenuButtonImage { get; set; }
    public FileMenuStyle FileMenuStyle { get; set; }
    public RibbonTabsCollection NonInheritedRibbonTabs { get; private set; }
    public RibbonTabsCollection Tabs { get { return NonInheritedRibbonTabs; } }
    public bool Visible { get; set; }
  }

  public class ApplicationMenu2010
  {
    public ApplicationMenu2010()
    {
      NavigationMenu = new ToolArea();
    }

    public ToolArea NavigationMenu { get; private set; }
  }

  public class ApplicationMenu
  {
    public ApplicationMenu()
    {
      ToolAreaLeft = new ToolArea();
      FooterToolbar = new ToolArea();
    }

    public ToolArea ToolAreaLeft { get; private set; }
    public ToolArea FooterToolbar { get; private set; }
  }

  public class ToolArea
  {
    public ToolArea()
    {
      NonInheritedTools = new ToolsCollection();
    }

    public ToolsCollection NonInheritedTools { get; private set; }
  }

  public class RibbonTabsCollection : List<RibbonTab>
  {
    public RibbonTab this[string key]
    {
      get { return Find(t => t.Key == key); }
    }
  }

  public class RibbonTab
  {
    public RibbonTab(string key)
    {
      Key = key;
      Groups = new RibbonGroupsCollection();
      Settings = new RibbonTabSettings();
    }

    public string Key { get; private set; }
    public string Caption { get; set; }
    public RibbonGroupsCollection Groups { get; private set; }
    public RibbonTabSettings Settings { get; private set; }
  }

  public class RibbonTabSettings
  {
    private readonly Appearance appearance = new Appearance();

    public Appearance Appearance { get { return appearance; } }
  }

  public class RibbonGroupsCollection : List<RibbonGroup>
  {
  }

  public class RibbonGroup
  {
    public RibbonGroup(string key)
    {
      Key = key;
      Tools = new ToolsCollection();
    }

    public string Key { get; private set; }
    public string Caption { get; set; }
    public ToolsCollection Tools { get; private set; }
  }
}
