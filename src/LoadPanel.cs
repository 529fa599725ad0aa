namespace taltaFen
{
    /// <summary>
    /// Populates the pnlTree with methods to build the full variable tree
    /// </summary>
    /// <param name="ATreeType">Required member for careful control over content</param>
    public delegate void LoadPanelEventHandler(enumTreeType ATreeType);
    
}
