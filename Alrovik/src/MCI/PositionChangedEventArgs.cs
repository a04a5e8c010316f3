/*
 * Event data carrying one integer position, set in the constructor and exposed read-only through
 * newPosition.
 */
namespace Alrovik.MCI
{
    using System;

    public class PositionChangedEventArgs : EventArgs
    {
        private int _position;

        public PositionChangedEventArgs(int num)
        {
            this._position = num;
        }

        public int newPosition
        {
            get
            {
                return this._position;
            }
        }
    }
}
