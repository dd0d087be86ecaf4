/*
 * Named choices shared across the program: the drawing tool, open or closed panel states,
 * day-button image variants, which of two change kinds a thickness or color delegate performs, and
 * page layout schemas.
 */
namespace ElbeTra
{
    public enum Tools
    {
        Pen, 
        Hand, 
        Pointer, 
        Mover,
        History
    }
    public enum PanelStates
    {
        Opened,
        Closed
    }
    /// <summary>
    /// The eight values cover each combination of Festivo or Feriale, whether the day is today, and
    /// whether it is selected.
    /// </summary>
    public enum DayButtonImgType
    {
        Festivo,
        FestivoSelezionato,
        FestivoOggi,
        FestivoOggiSelezionato,
        Feriale,
        FerialeSelezionato,
        FerialeOggi,
        FerialeOggiSelezionato
    }

    public enum TipoDidelegatoDaChiamare_Thickness
    {
        CambioSpessore,
        CambioSpessoreSegmento
    }
    public enum TipoDidelegatoDaChiamare_Color
    {
        CambioColore,
        CambioColoreSegmento
    }
    public enum PageSizeSchemas
    {
        s_1x1,
        s_1x2,
        s_1x3,
        s_2x1,
        s_2x2,
        s_2x3,
        s_3x1,
        s_3x2,
        s_3x3
    }
    public enum FloatingPanelState
    {
        Opened, 
        Closed
    }
}
