// Stands in for the CAD program's COM interop (MicroStationDGN): the open design, its model, levels and cell libraries.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MicroStationDGN
{
    public class DesignFile
    {
        internal DesignFile(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        internal ModelReference DefaultModelReference { get; } = new ModelReference();

        /// <summary>Writes every element of the model as one text line to FullName.</summary>
        public void Save()
        {
            File.WriteAllLines(FullName, DefaultModelReference.Elements.Select(e => e.ToString()));
        }
    }

    public class ModelReference
    {
        long lastId;

        public List<Element> Elements { get; } = new List<Element>();

        public void AddElement(Element element)
        {
            element.ID = ++lastId;
            Elements.Add(element);
        }

        public void RemoveElement(Element element)
        {
            Elements.Remove(element);
        }

        public Element GetElementByID(long id)
        {
            return Elements.FirstOrDefault(e => e.ID == id);
        }

        public NamedGroupElement GetNamedGroup(string name)
        {
            return Elements.OfType<NamedGroupElement>().FirstOrDefault(g => g.Name == name);
        }
    }

    /// <summary>A cell library file holds one line per cell: its name, a tab, its description.</summary>
    public class CellLibrary
    {
        internal CellLibrary(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }

        internal bool HasCell(string name)
        {
            return File.ReadLines(FullName).Any(l => l.Split('\t')[0] == name);
        }

        public void AddCell(Element cell, string name, string description, bool isPointCell)
        {
            File.AppendAllLines(FullName, new[] { name + "\t" + description });
        }
    }
}
