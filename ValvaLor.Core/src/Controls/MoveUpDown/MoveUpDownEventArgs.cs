/*
 * Event payload that pairs an arbitrary model object with an integer Direction, both held in
 * public fields set by the constructor.
 */
using System;

namespace ValvaLor.Core.Controls.MoveUpDown
{
    public class MoveUpDownEventArgs : EventArgs
    {
        public object Model;
        public int Direction;

        public MoveUpDownEventArgs(object model, int direction)
        {
            Model = model;
            Direction = direction;
        }
    }
}
