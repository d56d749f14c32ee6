using System;
using System.Collections.Generic;

namespace Support_900
{
    /// <summary>
    /// bounded first in first out store of debug text lines, written by the serial port thread and read by the UI;
    /// reading element removes it, and when full the oldest line is dropped
    /// </summary>
    public class CircularBuffer
    {
        const int CAPACITY = 1000;
        readonly Queue<string> lines = new Queue<string>();
        readonly object bufferLock = new object();

        public string element
        {
            get
            {
                lock (bufferLock)
                {
                    return lines.Count > 0 ? lines.Dequeue() : "";
                }
            }
            set
            {
                lock (bufferLock)
                {
                    if (lines.Count >= CAPACITY)
                        lines.Dequeue();
                    lines.Enqueue(value);
                }
            }
        }

        public int elementsToRead
        {
            get
            {
                lock (bufferLock)
                {
                    return lines.Count;
                }
            }
        }
    }
}
