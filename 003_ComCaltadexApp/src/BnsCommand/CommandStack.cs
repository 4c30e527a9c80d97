using System.Collections.Generic;

namespace Com.Caltadex.App.BnsCommand
{
    /// <summary>A stack of commands whose top can be read without taking it.</summary>
    public class CommandStack : Stack<IBnsCommand>
    {
        public IBnsCommand Top() => Peek();
    }
}
