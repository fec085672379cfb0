// Replacement for the Infragistics WinForms control suite (Infragistics.Win and its small
// namespaces): only the members the screen calls, on top of the WinForms controls Mono runs.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public enum AutoCompleteMode { Append, Suggest }
    public enum UIElementBorderStyle { None, Etched, Rounded1 }
    public enum DefaultableBoolean { False }
    public enum ConversionDirection { EditorToOwner }

    /// <summary>Style holder; styling is not rendered by this replacement.</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }

    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }

    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(object value, ConversionDirection direction)
        {
            Value = value;
            Direction = direction;
        }
        public ConversionDirection Direction { get; private set; }
        public object Value { get; private set; }
        public bool Handled { get; set; }
        public bool IsValid { get; set; }
    }

    public abstract class EmbeddableEditorBase
    {
    }

    /// <summary>Date entry: the text typed goes through DataFilter (EditorToOwner) to the cell.</summary>
    public class DateTimeEditor : EmbeddableEditorBase
    {
        public IEditorDataFilter DataFilter { get; set; }
        public Type ExpectedType { get; set; }
    }

    /// <summary>Check box entry.</summary>
    public class CheckEditor : EmbeddableEditorBase
    {
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }
        public object DataValue { get; private set; }
        public string DisplayText { get; private set; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
    }

    /// <summary>Drop-down of items: stores DataValue, shows DisplayText.</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        public ValueListItemsCollection ValueListItems { get { return items; } }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { IncludeLiterals }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}
