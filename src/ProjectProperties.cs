/*
 * Presents one project row of a DataTable in a property grid. Each get reads a named column of the
 * wrapped DataRowView, and each set commits through a BeginEdit/EndEdit pair. The editable
 * properties are the name, the note and the three title texts. The scene id and name, directory
 * and file name have no setters and are marked ReadOnly, so the grid shows them disabled. The
 * class implements INotifyPropertyChanged through a PropertyChanged event and an OnPropertyChanged
 * helper.
 */
using System.ComponentModel;
using System.Data;

namespace BenchStudioGpu2015
{
    public class ProjectProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// The project row being shown. Values are not cached, so edits made to the row elsewhere
        /// appear on the next read.
        /// </summary>
        private DataRowView _projectDataRowView;

        public ProjectProperties(DataRowView projectDataRowView)
        {
            _projectDataRowView = projectDataRowView;
        }

        #region Project

        [Category("Project properties"),
         Description("Gets or sets the project name")]
        public string ProjectName
        {
            // ToString turns a DBNull cell into an empty string, so the text properties return an
            // empty string rather than null for a missing value.
            get { return _projectDataRowView["ProjectName"].ToString(); }

            set
            {
                // Wrapping the assignment in BeginEdit and EndEdit writes the value to the row at
                // once, instead of leaving a pending edit on the view.
                this._projectDataRowView.BeginEdit();
                this._projectDataRowView["ProjectName"] = value;
                this._projectDataRowView.EndEdit();
            }
        }

        [Category("Project properties"),
         Description("Gets or sets a note of the project")]
        public string ProjectNote
        {
            get { return _projectDataRowView["ProjectNote"].ToString(); }

            set
            {
                this._projectDataRowView.BeginEdit();
                this._projectDataRowView["ProjectNote"] = value;
                this._projectDataRowView.EndEdit();
            }
        }

        /// <summary>
        /// DisplayName below replaces the property name with the label shown in the grid.
        /// </summary>
        [Category("Project scene"),
         Description("Gets the identification number of the project"),
         DisplayName("Id Scene"),
         ReadOnly(true)]
        public int IdScene
        {
            // Because the string form is parsed, an empty or DBNull IdScene throws FormatException
            // rather than returning zero.
            get { return int.Parse(_projectDataRowView["IdScene"].ToString()); }
        }

        [Category("Project scene"),
         Description("Gets the scene name"),
         ReadOnly(true)]
        public string SceneName
        {
            get { return _projectDataRowView["SceneName"].ToString(); }
        }

        [Category("Project titles"),
         Description("Gets or sets the text of the chart title1")]
        public string Title1Text
        {
            // Each title text is kept in its own column, Title1Text to Title3Text. They use the
            // same read-through and commit pattern as ProjectName.
            get { return _projectDataRowView["Title1Text"].ToString(); }
            set
            {
                this._projectDataRowView.BeginEdit();
                this._projectDataRowView["Title1Text"] = value;
                this._projectDataRowView.EndEdit();
            }
        }

        [Category("Project titles"),
         Description("Gets or sets the text of the chart title2")]
        public string Title2Text
        {
            get { return _projectDataRowView["Title2Text"].ToString(); }
            set
            {
                this._projectDataRowView.BeginEdit();
                this._projectDataRowView["Title2Text"] = value;
                this._projectDataRowView.EndEdit();
            }
        }

        [Category("Project titles"),
         Description("Gets or sets the text of the chart title3")]
        public string Title3Text
        {
            get { return _projectDataRowView["Title3Text"].ToString(); }
            set
            {
                this._projectDataRowView.BeginEdit();
                this._projectDataRowView["Title3Text"] = value;
                this._projectDataRowView.EndEdit();
            }
        }

        [Category("Project properties"),
         Description("Gets the directory of the project"),
         ReadOnly(true)]
        public string ProjectDirectory
        {
            get { return _projectDataRowView["ProjectDirectory"].ToString(); }
        }

        [Category("Project properties"),
         Description("Gets the project file name"),
         ReadOnly(true)]
        public string ProjectFileName
        {
            get { return _projectDataRowView["ProjectFileName"].ToString(); }
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name, and only when a handler is attached, which
        /// avoids invoking an empty event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
