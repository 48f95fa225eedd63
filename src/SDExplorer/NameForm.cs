/*
 * Dialogs that ask for one name. The base sets the title, the prompt and the starting text, and
 * each subclass exposes what was typed under its own property.
 */
using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// Asks for a name: the layout CreateFolderForm and RenameForm share.
    /// </summary>
    public partial class NameForm : Form
    {
        /// <summary>
        /// Protected, so only the subclasses build it with their own wording.
        /// </summary>
        protected NameForm(string title, string prompt, string name)
        {
            InitializeComponent();
            Text = title;
            PromptLabel.Text = prompt;
            NameTextBox.Text = name;
        }

        /// <summary>
        /// Read after the dialog closes; OK and Cancel set DialogResult, which the caller checks
        /// first.
        /// </summary>
        protected string EnteredName => NameTextBox.Text;
    }

    public class CreateFolderForm : NameForm
    {
        public CreateFolderForm() : base("Создать папку", "Имя новой папки:", "")
        {
        }

        public string NameFolder => EnteredName;
    }

    public class RenameForm : NameForm
    {
        /// <summary>
        /// The box starts with the current name, ready to edit.
        /// </summary>
        public RenameForm(string name) : base("Переименовать", "Новое имя:", name)
        {
        }

        public string NameFileOrFolder => EnteredName;
    }
}
