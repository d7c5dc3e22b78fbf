// Stand-in for the host program's work data: typed atoms by key that notify their observers.
using System;
using System.Collections.Generic;
using Zalterix.SpectroConnect.Interfaces;

namespace Zalterix.SpectroConnect
{
    public class DataAtom : IDataAtomScalar, ISubject
    {
        private readonly List<IObserver> m_observers = new List<IObserver>();

        public DataAtom(string key) { AtomKey = key; }

        public string AtomKey { get; private set; }
        public object Value { get; internal set; }

        public void Attach(IObserver observer) { if (!m_observers.Contains(observer)) m_observers.Add(observer); }

        internal void Notify()
        {
            foreach (IObserver observer in m_observers.ToArray()) observer.Update(this, Value);
        }
    }

    public class WorkData
    {
        private readonly Dictionary<string, DataAtom> m_atoms = new Dictionary<string, DataAtom>();

        /// <summary>Raised after a value was stored and before the observers are told; the instrument answers commands here.</summary>
        public event Action<DataAtom> ValueWritten;

        public ITECHSync TECHSync { get; set; }

        public DataAtom GetAtom(string key)
        {
            DataAtom atom;
            if (!m_atoms.TryGetValue(key, out atom)) m_atoms[key] = atom = new DataAtom(key);
            return atom;
        }

        public object GetAtomValue(string key) { return GetAtom(key).Value; }

        /// <summary>Stores the value in the type the atom already holds (the kernel's atoms are typed), then notifies.</summary>
        public void SetAtomValue(string key, object value)
        {
            DataAtom atom = GetAtom(key);
            if (atom.Value is IConvertible && value is IConvertible && atom.Value.GetType() != value.GetType())
                value = Convert.ChangeType(value, atom.Value.GetType(), System.Globalization.CultureInfo.InvariantCulture);
            atom.Value = value;
            if (ValueWritten != null) ValueWritten(atom);
            atom.Notify();
        }

        /// <summary>Sets the starting value of an atom without notifying (the instrument's state at connection).</summary>
        public void InitAtom(string key, object value) { GetAtom(key).Value = value; }
    }
}
