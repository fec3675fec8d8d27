using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinGrid;

namespace OR.Core {
  /// <summary>
  /// Helpers shared by the views: dialogs, grid columns, application styles and progress reports.
  /// </summary>
  public static class UIHelper {

    #region dialogs
    /// <summary>
    /// Shows the dialog modally, owned by owner, and disposes it afterwards when disposeDialog is
    /// true.
    /// </summary>
    public static DialogResult ShowDialog(this Form owner, Form dialog, bool disposeDialog) {
      try {
        return dialog.ShowDialog(owner);
      }
      finally {
        if (disposeDialog) {
          dialog.Dispose();
        }
      }
    }
    #endregion dialogs

    #region grid columns
    /// <summary>
    /// HideAllBut shows only the listed columns; ShowAllBut shows every column except the listed
    /// ones.
    /// </summary>
    public static void SetColumnVisibility(this BandsCollection bands, ColumnVisibilityMode mode, params string[] columnKeys) {
      foreach (UltraGridBand band in bands) {
        foreach (UltraGridColumn column in band.Columns) {
          bool listed = columnKeys.Contains(column.Key);
          column.Hidden = (mode == ColumnVisibilityMode.HideAllBut) ? !listed : listed;
        }
      }
    }

    public static void SetColumnCaption(this BandsCollection bands, string columnKey, string caption) {
      bands[0].Columns[columnKey].Header.Caption = caption;
    }

    // Gives a required field's placeholder text ("(… is required)") a grey look.
    public static void SetNullTextAppearance(Infragistics.Win.Appearance appearance) {
      appearance.ForeColor = SystemColors.GrayText;
    }
    #endregion grid columns

    #region styles
    // The names of the styles embedded in the resources assembly.
    public static IEnumerable<string> AvailableStyles {
      get { return OrResourceManager.GetResourceNames(".isl"); }
    }

    /// <summary>
    /// Applies the named style to the whole application; an empty or unknown name loads
    /// Constants.DefaultStyle.
    /// </summary>
    public static void LoadStyle(string styleName) {
      Stream stream = string.IsNullOrEmpty(styleName) ? null : OrResourceManager.GetInfragisticsStyleStream(styleName);
      if (stream == null) {
        stream = OrResourceManager.GetInfragisticsStyleStream(Constants.DefaultStyle);
      }
      using (stream) {
        StyleManager.Load(stream);
      }
    }
    #endregion styles

    #region progress
    // Does nothing when no worker is given.
    public static void ReportProgressChanged(BackgroundWorker worker, long percent, string message) {
      if (worker != null) {
        worker.ReportProgress((int)percent, message);
      }
    }
    #endregion progress
  }
}
