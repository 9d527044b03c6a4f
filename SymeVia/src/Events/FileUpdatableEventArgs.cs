/*
 * Event data pairing a file number with an updatable flag; both properties stay settable after
 * construction.
 */
using System;

namespace SymeVia.Events
{
    public class FileUpdatableEventArgs : EventArgs
    {
        public bool Updatable { get; set; }
        public int FileNumber { get; set; }

        public FileUpdatableEventArgs(bool updatable, int fileNumber)
        {
            Updatable = updatable;
            FileNumber = fileNumber;

        }
    }
}
