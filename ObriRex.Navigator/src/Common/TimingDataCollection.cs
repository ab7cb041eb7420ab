using System;
using System.Collections;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common {
  /// <summary>
  /// A collection containing <see cref="TimingData"/> objects. Provides a transparent way to get the <see cref="TimingData"/> for any object via the default property.
  /// </summary>
  internal class TimingDataCollection : CollectionBase {
    public TimingDataCollection() {
    }

    /// <summary>
    /// Adds a <see cref="TimingData"/>.
    /// </summary>
    public int Add(TimingData s) {
      return List.Add(s);
    }

    public void Insert(int i, TimingData s) {
      List.Insert(i, s);
    }

    public void Remove(TimingData s) {
      List.Remove(s);
    }

    /// <summary>
    /// Gets the containing <see cref="TimingData"/> objects as an array of <see cref="TimingData"/>s.
    /// </summary>
    public TimingData[] ToArray() {
      // The array is sized from Count before copying, so it holds exactly one slot per stored
      // entry.
      var array = new TimingData[Count];
      for (int i = 0; i < List.Count; i++) {
        array[i] = (TimingData)List[i];
      }
      return array;
    }

    public TimingData this[int i] {
      get {
        return (TimingData)List[i];
      }
      set {
        List[i] = value;
      }
    }

    /// <summary>
    /// Gets or adds the <see cref="TimingData"/> of an object. If none exist it is automatically created.
    /// </summary>
    /// <remarks>
    /// Multithreading note: This code is made threadsafe.
    /// </remarks>
    public TimingData this[object o] {
      get {
        // The lock covers both the search and the add, so two threads asking for the same object
        // at once cannot each create an entry.
        lock (this) {
          foreach (TimingData s in List) {
            // Matching is by reference or Equals, so two distinct objects that compare equal share
            // one entry. A stored entry whose TimedObject is null makes this line throw.
            if ((s.TimedObject == o) || (s.TimedObject.Equals(o)))
              return s;
          }

          // A missing entry is created inactive and kept in the collection; lookups never return
          // null.
          TimingData newData = new TimingData(o);
          Add(newData);
          return newData;
        }
      }
    }


  }
}
