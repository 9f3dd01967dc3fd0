/*
 * Eight selection moves: four directions, page up, page down, home and end.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    public enum SelectionAction
    {
        Left,
        Right,
        Up,
        Down,
        PageUp,
        PageDown,
        Home,
        End
    }
}
