/*
 * Handler signature for events that report a sender and its new position.
 */
namespace Alrovik.MCI
{
    public delegate void PositionEventHandler(object sender, PositionChangedEventArgs e);
}
