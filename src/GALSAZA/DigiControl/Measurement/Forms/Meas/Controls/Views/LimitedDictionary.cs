/*
 * Keeps a dictionary bounded to a fixed capacity by evicting the oldest entry first. A queue
 * records keys in insertion order beside the dictionary, and Add keeps both collections in step
 * under one lock.
 */
using MeldaTra.Measurement.Contracts;
using System.Collections.Generic;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    public class LimitedDictionary<IBCMMeasurementLogEntry, ListViewItem>
    {
        private Dictionary<IBCMMeasurementLogEntry, ListViewItem> dictionary;
        private Queue<IBCMMeasurementLogEntry> keys;
        private int capacity;

        ~LimitedDictionary()
        {
            if (dictionary != null) dictionary.Clear();
            if (keys != null) keys.Clear();
        }

        public LimitedDictionary(int capacity)
        {
            keys = new Queue<IBCMMeasurementLogEntry>(capacity);
            this.capacity = capacity;
            dictionary = new Dictionary<IBCMMeasurementLogEntry, ListViewItem>(capacity);
        }

        private object lockEntry = new object();
        public void Add(IBCMMeasurementLogEntry key, ListViewItem value)
        {
            lock (lockEntry)
            {
                // At capacity, the earliest queued key is dropped from both collections before the
                // new pair goes in. For example, with capacity 3 holding A, B and C, adding D
                // removes A and leaves B, C and D. A duplicate key makes Dictionary.Add throw.
                if (dictionary.Count == capacity)
                {
                    var l = keys.Dequeue();
                    dictionary.Remove(l);
                }

                dictionary.Add(key, value);
                keys.Enqueue(key);
            }
        }

        public ListViewItem this[IBCMMeasurementLogEntry key]
        {
            get { return dictionary[key]; }
        }

        public void Clear()
        {
            lock (lockEntry)
            {
                dictionary.Clear();
                keys.Clear();
            }
        }

        public bool ContainsKey(IBCMMeasurementLogEntry key)
        {
            return dictionary.ContainsKey(key);
        }
    }
}
