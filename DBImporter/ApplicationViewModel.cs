/*
 * Drives a WPF window that copies records from an old SQL Server Compact database file into a new
 * one. The user picks the source and destination .sdf files through one shared open-file dialog.
 * Each path setter asks WPF to re-query command state, because SyncDatabase can only run once both
 * paths are set. Running the sync switches the UI into a progress state and starts Update in the
 * background. Update tries three database updaters in turn until one completes, and each updater
 * reports progress back through CurrentStatus. When that work ends, Updated shows a success or
 * error message and then kills the process.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using NLog;

namespace DBImporter
{
    public class ApplicationViewModel : ViewModelBase, IStatusVIewer
    {
        /// <summary>
        /// One dialog serves both source and destination selection, so whichever file was picked
        /// last sets the folder where the next browse opens.
        /// </summary>
        private readonly OpenFileDialog _dlgSelectFile = new OpenFileDialog();

        #region Private members

        /// <summary>
        /// Stays null until a file is chosen; the SourceFile getter substitutes a prompt text, so
        /// code that needs the real path reads this field rather than the property.
        /// </summary>
        private string _sourceFile;
        private string _destinationFile;
        private bool _sourceUnderDrag;
        private bool _sourceUnderInvalidDrag;
        private bool _destinationUnderDrag;
        private bool _destinationUnderInvalidDrag;
        private Visibility _processButtonVisibility;
        private Visibility _processStateVisibility = Visibility.Collapsed;
        /// <summary>
        /// Starts true and is only cleared when a sync begins; nothing sets it back, since the
        /// process exits after the run.
        /// </summary>
        private bool _waitUserInput = true;
        private string _status;
        /// <summary>
        /// Shared by the three update steps: the first step to finish without throwing sets it, and
        /// every later step returns early once it is true.
        /// </summary>
        private bool _isSuccess;
        /// <summary>
        /// Stays empty unless the last update step throws; Updated shows it as the error text.
        /// </summary>
        private string _errorDescription = string.Empty;

        #endregion

        #region Public properties

        public string SourceFile
        {
            // A null field yields a prompt text instead, so the view shows instructions until a
            // file is chosen.
            get { return _sourceFile ?? "Перетащите сюда SDF-файл со старой базой данных, из которой нужно перенести записи"; }
            set
            {
                ChangeProperty(() => SourceFile, ref _sourceFile, value);
                // Points the shared dialog at the chosen file's folder, so the next browse starts
                // there.
                _dlgSelectFile.InitialDirectory = System.IO.Path.GetDirectoryName(value);
                // Asks WPF to re-query command CanExecute state, because
                // SyncDatabaseCommandCanExecute depends on this path.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public string DestinationFile
        {
            get { return _destinationFile ?? "Перетащите сюда SDF-файл с новой базой данных, в которую нужно перенести записи"; }
            set
            {
                ChangeProperty(() => DestinationFile, ref _destinationFile, value);
                _dlgSelectFile.InitialDirectory = System.IO.Path.GetDirectoryName(value);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public bool SourceUnderDrag
        {
            get { return _sourceUnderDrag; }
            set { ChangeProperty(() => SourceUnderDrag, ref _sourceUnderDrag, value); }
        }

        public bool SourceUnderInvalidDrag
        {
            get { return _sourceUnderInvalidDrag; }
            set { ChangeProperty(() => SourceUnderInvalidDrag, ref _sourceUnderInvalidDrag, value); }
        }

        public bool DestinationUnderDrag
        {
            get { return _destinationUnderDrag; }
            set { ChangeProperty(() => DestinationUnderDrag, ref _destinationUnderDrag, value); }
        }

        public bool DestinationUnderInvalidDrag
        {
            get { return _destinationUnderInvalidDrag; }
            set { ChangeProperty(() => DestinationUnderInvalidDrag, ref _destinationUnderInvalidDrag, value); }
        }

        public bool WaitUserInput
        {
            get { return _waitUserInput; }
            set { ChangeProperty(() => WaitUserInput, ref _waitUserInput, value); }
        }

        public Visibility ProcessButtonVisibility
        {
            get { return _processButtonVisibility; }
            set 
            {
                ChangeProperty(() => ProcessButtonVisibility, ref _processButtonVisibility, value);
            }
        }

        public Visibility ProcessStateVisibility
        {
            get { return _processStateVisibility; }
            set
            {
                ChangeProperty(() => ProcessStateVisibility, ref _processStateVisibility, value);
            }
        }

        public string CurrentStatus
        {
            get { return _status; }
            set
            {
                ChangeProperty(() => CurrentStatus, ref _status, value);
            }
        }

        /// <summary>
        /// When true, a successful run ends without the confirmation message box or its trace log
        /// entry; failures are reported either way.
        /// </summary>
        public bool NoVerboseIfSuccess { get; set; }

        #endregion

        #region Commands

        public ICommand SelectSourceFile { get; }

        public ICommand SelectDestinationFile { get;  }

        public ICommand SyncDatabase { get; }

        #endregion

        #region Constructor

        public ApplicationViewModel()
        {
            // The dialog lists only .sdf files and refuses paths or files that do not exist, so a
            // selected path names an existing file.
            _dlgSelectFile.Filter = "SQL Server Compact Edition database files|*.sdf";
            _dlgSelectFile.DefaultExt = ".sdf";
            _dlgSelectFile.CheckFileExists = true;
            _dlgSelectFile.CheckPathExists = true;

            SelectSourceFile = new DelegateCommand(SelectSourceFileCommandHandler);
            SelectDestinationFile = new DelegateCommand(SelectDestinationFileCommandHandler);
            // Only the sync command has a CanExecute check; the two browse commands are always
            // available.
            SyncDatabase = new DelegateCommand(SyncDatabaseCommandHandler, SyncDatabaseCommandCanExecute);
        }

        #endregion

        #region Command handlers

        private void SelectSourceFileCommandHandler(object o)
        {
            // ShowDialog returns a nullable bool, and only an explicit true updates the path;
            // cancelling leaves the previous selection in place.
            if (_dlgSelectFile.ShowDialog() == true)
                SourceFile = _dlgSelectFile.FileName;
        }

        private void SelectDestinationFileCommandHandler(object o)
        {
            if (_dlgSelectFile.ShowDialog() == true)
                DestinationFile = _dlgSelectFile.FileName;
        }
        private void SyncDatabaseCommandHandler(object o)
        {
            // Comparing resolved full paths case-insensitively catches the same file reached two
            // ways, e.g. C:\Data\a.sdf and c:\data\A.SDF, or a relative path that resolves to the
            // other one.
            if (string.Equals(System.IO.Path.GetFullPath(_destinationFile), System.IO.Path.GetFullPath(_sourceFile), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Выберите разные файлы в качестве исходной и целевой базы данных.", "Некорректные входные значения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // The progress state is set up here, on the calling thread, before the copy starts;
            // later status text comes from the updaters through CurrentStatus.
            WaitUserInput = false;
            ProcessButtonVisibility = Visibility.Collapsed;
            ProcessStateVisibility = Visibility.Visible;
            CurrentStatus = "Подготовка к копированию данных";
            // Runs Update on a thread-pool thread through the delegate's asynchronous invoke, with
            // Updated as the completion callback, so this handler returns immediately and Updated
            // also runs on the background side.
            new Action(Update).BeginInvoke(i => Updated(), null);
        }

        private bool SyncDatabaseCommandCanExecute(object o)
        {
            // Checks the fields rather than the properties, because the property getters return
            // prompt text instead of null.
            return !string.IsNullOrEmpty(_sourceFile) && !string.IsNullOrEmpty(_destinationFile);
        }

        #endregion

        #region Helpers

        private void Update()
        {
            // Tries each updater in a fixed order; once one finishes without throwing, _isSuccess
            // is true and the remaining steps return at once.
            try
            {
                UpdateIaTestDb();
                UpdateNetExamDb();
                UpdateNetExamQuestionsDb();
            }
            catch (Exception ex)
            {
                // Reached only when the last step throws, because the first two catch their own
                // exceptions; the message becomes the text that Updated shows.
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
                _isSuccess = false;
                _errorDescription = ex.Message;
            }
        }

        private void UpdateNetExamQuestionsDb()
        {
            if (_isSuccess)
                return;
            // Unlike the other two steps, this one has no local catch, so its failure ends the
            // chain and is reported to the user.
            var updater = new NetExamQuestionDatabaseUpdater { StatusViewer = this};
            updater.Update(_destinationFile, _sourceFile);
            _isSuccess = true;
        }

        private void UpdateNetExamDb()
        {
            if (_isSuccess)
                return;
            // A failure here is logged and dropped, leaving _isSuccess false so the next updater
            // is tried on the same pair of files.
            try
            {
                var updater = new NetExamDatabaseUpdater { StatusViewer = this };
                updater.Update(_destinationFile, _sourceFile);
                _isSuccess = true;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
            }
        }

        private void UpdateIaTestDb()
        {
            if (_isSuccess)
                return;
            try
            {
                // Tried first; on success, both NetExam steps are skipped.
                var updater = new BelreLorDatabaseUpdater {StatusViewer = this};
                updater.Update(_destinationFile, _sourceFile);
                _isSuccess = true;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
            }
        }

        private void Updated()
        {
            // Both the button and the progress area stay hidden after a run, because the process
            // ends at the bottom of this method.
            ProcessButtonVisibility = Visibility.Collapsed;
            ProcessStateVisibility = Visibility.Collapsed;
            if (_isSuccess)
            {
                if (!NoVerboseIfSuccess)
                {
                    MessageBox.Show("Данные успешно скопированы!", "Готово", MessageBoxButton.OK, MessageBoxImage.Information);
                    NLog.LogManager.GetCurrentClassLogger().Trace("Данные успешно скопированы!");
                }
            }
            else
            {
                // This branch runs only when the last updater threw, so _errorDescription holds
                // that exception's message.
                MessageBox.Show(_errorDescription, "Во время копирования данных произошла ошибка.", MessageBoxButton.OK, MessageBoxImage.Error);
                NLog.LogManager.GetCurrentClassLogger().Trace("Во время копирования данных произошла ошибка.");
            }

            // Ends the whole application once the message is dismissed, so each launch performs at
            // most one sync and the view model state is never reset.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        } 
        #endregion
    }
}
