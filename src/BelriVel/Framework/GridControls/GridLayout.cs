using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
  using CommonControls;
  using UserInterfaces.BaseForm;

  /// <summary>
  /// Die Klasse ist für Grid-Layout-Einstellungen verantwortlich.
  /// </summary>
  internal class GridLayout
  {
    private readonly UltraGridLayout displayLayout;
    private readonly UserSettingsManager<AlrilixUltraGridBandsCollectionInfo> manager;

    /// <summary>
    /// Initialisiert eine neue GridLayout-Instanz für den übergebenen Grid.
    /// </summary>
    /// <param name="grid">Ultra-Grid für den die GridLayout-Instanz initialisiert werden soll</param>
    /// <param name="storageMedia">Art des Ziellagerortes, in den die Information gespeichert werden soll.</param>
    public GridLayout(AlrilixUltraGrid grid, StorageMedia storageMedia)
    {
      displayLayout = grid.DisplayLayout;
      // The search starts at the grid's parent, so the grid itself is never checked.
      IProvidesConnectionInfosystem connectionInfosystem = FindParentParentConnectionInfosystem(grid.Parent);
      // Without an identity no manager exists, and loading, saving and reset all do nothing.
      if (connectionInfosystem != null && !string.IsNullOrEmpty(connectionInfosystem.Identity))
      {
        manager = new UserSettingsManager<AlrilixUltraGridBandsCollectionInfo>(connectionInfosystem, grid.Name, storageMedia);
      }
    }

    /// <summary>
    /// Stellt die abgelegten Grid-Informationen wieder her.
    /// </summary>
    public void DeserializeColumnsInfo()
    {
      if (manager != null)
      {
        AlrilixUltraGridBandsCollectionInfo bandsCollectionInfo = manager.Load();
        // Goes through the overloaded operator; a null result leaves the grid unchanged.
        if (bandsCollectionInfo != default(AlrilixUltraGridBandsCollectionInfo))
        {
          bandsCollectionInfo.ApplySettings(displayLayout.Bands);
        }
      }
    }

    /// <summary>
    /// Speichert die Grid-Informationen.
    /// </summary>
    public void SerializeColumnsInfo()
    {
      if (manager != null)
      {
        // Snapshot of the current bands; bands with an empty key are not saved.
        AlrilixUltraGridBandsCollectionInfo bandsCollectionInfo = new AlrilixUltraGridBandsCollectionInfo(displayLayout.Bands);
        manager.Save(bandsCollectionInfo);
      }
    }

    /// <summary>
    /// Setzt die gespeicherten Grid-Informationen zurück.
    /// </summary>
    public void Reset()
    {
      if (manager != null)
      {
        // Stores null as the saved state.
        manager.Save(null);
      }
    }

    private IProvidesConnectionInfosystem FindParentParentConnectionInfosystem(System.Windows.Forms.Control control)
    {
      while (control != null)
      {
        var response = control as IProvidesConnectionInfosystem;
        if (response != null)
        {
          return response;
        }
        control = control.Parent;
      }

      return null;
    }
  }
}
