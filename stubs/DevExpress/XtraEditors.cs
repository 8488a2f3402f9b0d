// Stand-in for DevExpress.XtraEditors: DateEdit on a DateTimePicker, and SplitContainerControl
// on a SplitContainer, whose SplitterPosition is the size of its fixed panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Combo
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : ISupportInitialize
    {
        public RepositoryItemTimeEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTimeEdit
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }

    /// <summary>
    /// A date picker. EditValue is null until a date is set, and DateTime then reads
    /// DateTime.MinValue. Every change of the value raises EditValueChanged.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool setting;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemDateEdit Properties { get; private set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                // A null EditValue is stored but leaves the picker showing its previous date,
                // while DevExpress DateEdit shows empty text for null.
                if (value is DateTime)
                {
                    DateTime date = (DateTime)value;
                    if (date >= MinDate && date <= MaxDate)
                    {
                        setting = true;
                        Value = date;
                        setting = false;
                    }
                }
                if (EditValueChanged != null)
                {
                    EditValueChanged(this, EventArgs.Empty);
                }
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!setting)
            {
                EditValue = Value;
            }
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int position;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Panel1MinSize = 0;
            Panel2MinSize = 0;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        }

        public ContentAlignment ContentImageAlignment { get; set; }

        /// <summary>
        /// True (the default) puts the panels side by side, false one above the other.
        /// </summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set
            {
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplyPosition();
            }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                // SplitFixedPanel.None falls back to a fixed Panel1 in this stub, unlike
                // DevExpress, where None resizes both panels in proportion.
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.Panel1;
                ApplyPosition();
            }
        }

        /// <summary>
        /// The width, or the height when not Horizontal, of the fixed panel.
        /// </summary>
        public int SplitterPosition
        {
            get { return position; }
            set
            {
                position = value;
                ApplyPosition();
            }
        }

        private int Length
        {
            get { return Orientation == Orientation.Vertical ? Width : Height; }
        }

        private void ApplyPosition()
        {
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? Length - position - SplitterWidth : position;
            if (position > 0 && distance > 0 && distance < Length - SplitterWidth && distance != SplitterDistance)
            {
                SplitterDistance = distance;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
        }
    }
}
