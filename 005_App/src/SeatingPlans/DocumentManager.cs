/*
 * Manages the currently selected class-record document and the file-level actions around it:
 * creating, opening, saving, re-passwording, copying to and from a handheld device, anonymised
 * export, archives and licence display. Each action is called from the main window, shows its
 * dialogs modally on that owner, and on success creates a MainForm child with an AppContext as
 * EditValue. Failures in most actions are caught and passed to SelriroApplication.ReportError, so
 * callers rarely see exceptions. Bound UI learns about state changes through PropertyChanged,
 * raised when the selection or the licence changes.
 */
namespace SeatingPlans
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Net;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Windows.Forms;
	using App.Classroom;
	using App.Grades;
	using App.PupilMarks;
	using App.Pupils;
	using App.Records;
	using ClassBook.Forms;
	using DevExpress.XtraEditors;
	using Entities;
	using Flags;
	using Localization;
	using Selriro;
	using Selriro.Core;
	using Selriro.UserInterface;
	using Selriro.UserInterface.Archive;
	using Selriro.Tools;
	using AppContext = ClassBook.Forms.AppContext;
	using LicenseManager = Selriro.Core.LicenseProvider;

	public class DocumentManager : INotifyPropertyChanged
	{
		/// <summary>
		/// Subscribes to licence changes so the licence-owner text can be re-read; the handler only
		/// raises a notification and keeps no state.
		/// </summary>
		public DocumentManager()
		{
			LicenseManager.LicenseChanged += new EventHandler<ValueEventArgs<LicenseInfo>>(handleLicenseChanged);
		}
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// All the Can... properties below share one rule: they are true exactly when a document is
		/// selected, and they are re-announced together by the SelectedDocument setter.
		/// </summary>
		public bool CanSaveAsDocument
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanSaveDocument
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanShowEditClassEntryTypesForm
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanShowEditPupilentryTypesForm
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanShowEditTimeperiodsForm
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanShowEditMarkCategoriesForm
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanUploadDatabase
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanShowGeneralSettingsForm
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanSaveAnonymised
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanDeleteData
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanChangePassword
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		public bool CanSaveToArchive
		{
			get
			{
				return SelectedDocument != null;
			}
		}

		/// <summary>
		/// Null when nothing is selected, because of the null-conditional access.
		/// </summary>
		public string ApplicationDocumentCaption
		{
			get
			{
				return SelectedDocument?.DocumentCaption;
			}
		}

		/// <summary>
		/// Builds the status text for the licence holder; with no licence or no owner it returns a
		/// fixed fallback string.
		/// </summary>
		public string ActiveLicenseUserName
		{
			get
			{
				if (LicenseManager.Item != null && LicenseManager.Item.LicenseOwner != null)
				{
					// Duration() takes the absolute value, so an end date 5 days past gives 5, the
					// same as 5 days ahead. Example: 10 days takes the first branch (owner plus
					// text plus "10" plus text), 1 day the second, 0 the third, and 14 or more
					// returns the owner alone.
					int remainingDays = (int)LicenseManager.Item.EndDate.Date.Subtract(DateTime.Today).Duration().Days;
					if (remainingDays < 14)
					{
						if (remainingDays > 1)
						{
							return LicenseManager.Item.LicenseOwner.ToString() + StringTable.CachedString579() + remainingDays.ToString() + StringTable.CachedString580();
						}
						else if (remainingDays > 0)
						{
							return LicenseManager.Item.LicenseOwner.ToString() + StringTable.CachedString581();
						}
						else
						{
							return LicenseManager.Item.LicenseOwner.ToString() + StringTable.CachedString582();
						}
					}
					else
					{
						return LicenseManager.Item.LicenseOwner.ToString();
					}
				}
				else
				{
					return StringTable.CachedString583();
				}
			}
		}

		/// <summary>
		/// Backing field for SelectedDocument. Several methods read it directly, which skips the
		/// setter's notifications but gives the same value.
		/// </summary>
		IDocumentView selectedDocument = null;

		public IDocumentView SelectedDocument
		{
			get
			{
				return this.selectedDocument;
			}
			set
			{
				// Setting the same document again returns early, so no notifications are raised.
				if (object.Equals(value, this.selectedDocument))
				{
					return;
				}
				this.selectedDocument = value;
				// Twelve property-change notifications follow so that bindings re-query every
				// value derived from the selection.
				OnPropertyChanged(StringTable.CachedString584());
				OnPropertyChanged(StringTable.CachedString585());
				OnPropertyChanged(StringTable.CachedString586());
				OnPropertyChanged(StringTable.CachedString587());
				OnPropertyChanged(StringTable.CachedString588());
				OnPropertyChanged(StringTable.CachedString589());
				OnPropertyChanged(StringTable.CachedString590());
				OnPropertyChanged(StringTable.CachedString591());
				OnPropertyChanged(StringTable.CachedString592());
				OnPropertyChanged(StringTable.CachedString593());
				OnPropertyChanged(StringTable.CachedString594());
				OnPropertyChanged(StringTable.CachedString595());
			}
		}


		public void OpenOverview()
		{
			// Raises one of the same notifications the SelectedDocument setter sends, without
			// changing the selection.
			OnPropertyChanged(StringTable.CachedString594());
		}

		/// <summary>
		/// Creates or opens a database chosen in NewDocumentForm, remembers its path as the
		/// default, and shows it in a new MDI child. Returns null on cancel or on any failure, and
		/// failures are reported.
		/// </summary>
		public MainForm NewDocument(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				using (NewDocumentForm f = new NewDocumentForm())
				{
					NewDocumentModel e = NewDocumentModel.Create();
					f.EditValue = e;
					if (f.ShowDialog(selriroMainFormInterface) == DialogResult.OK)
					{
						// Asked only after the dialog returns OK, so that a cancel here leaves
						// every file untouched.
						if (!selriroMainFormInterface.SaveDocumentAskIfCancel())
						{
							return null;
						}
						AppContext q = null;
						DatabaseSettings dbSettings = null;
						if (e.IsCreateNewDatabase)
						{
							// When the user agrees, an existing file at the target path is moved
							// aside to the same name plus a suffix. Any older file with that
							// suffixed name is deleted first, because File.Move throws if its
							// destination exists.
							if (File.Exists(e.NewDatabasePath))
							{
								if (XtraMessageBox.Show(StringTable.CachedString596() + e.NewDatabasePath + StringTable.CachedString597(), StringTable.CachedString598(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
								{
									string newExistingFileName = e.NewDatabasePath + StringTable.CachedString599();
									if (File.Exists(newExistingFileName))
									{
										File.Delete(newExistingFileName);
									}
									File.Move(e.NewDatabasePath, newExistingFileName);
								}
							}
							AppSession result = SqliteConnectionProvider.CreateSqLiteDatabase(e.NewDatabasePath, e.Password);
							dbSettings = new DatabaseSettings()
							{
								DatabaseFileName = e.NewDatabasePath, Password = e.Password
							};
							q = new AppContext(result);
						}
						// Not an else branch: if both flags were set, this branch runs last and
						// its settings and context replace those from the create branch.
						if (e.IsOpenExistingDatabase)
						{
							dbSettings = new DatabaseSettings()
							{
								DatabaseFileName = e.ExistingDatabasePath
							};
							q = AppContext.Create(selriroMainFormInterface, e.ExistingDatabasePath, StringTable.GetString34(), true);
							dbSettings.Password = q.DatabaseResult.InternalEncryptionPassword;
						}
						// The chosen path is stored as the default, which is what
						// OpenDefaultDatabase reads at the next start.
						SelriroApplication.SaveDatabaseSettings(dbSettings);
						MainForm resultDocument = new MainForm()
						{
							EditValue = q,
							MdiParent = selriroMainFormInterface
						};
						resultDocument.Show();
						return resultDocument;
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
			return null;
		}

		/// <summary>
		/// Reopens the last stored database. If no settings exist or the stored file is gone, it
		/// falls back to NewDocument. Only SerializationException is caught here, so other failures
		/// propagate to the caller.
		/// </summary>
		public MainForm OpenDefaultDatabase(OwnerWindow selriroMainFormInterface)
		{
			if (SelriroApplication.HasDatabaseSettings())
			{
				// Default settings are kept if loading fails, so the File.Exists check below still
				// has a value to test.
				DatabaseSettings dbSettings = DatabaseSettings.CreateDefault();
				try
				{
					dbSettings = SelriroApplication.LoadDatabaseSettings();
				}
				catch (SerializationException ex)
				{
					SelriroApplication.ReportError(ex, null);
				}
				if (File.Exists(dbSettings.DatabaseFileName))
				{
					if (!selriroMainFormInterface.SaveDocumentAskIfCancel())
					{
						return null;
					}
					MainForm resultDocument = new MainForm()
					{
						EditValue = AppContext.Create(selriroMainFormInterface, dbSettings.DatabaseFileName, StringTable.GetString34(), true),
						MdiParent = selriroMainFormInterface
					};
					resultDocument.Show();
					return resultDocument;
				}
			}
			return this.NewDocument(selriroMainFormInterface);
		}

		/// <summary>
		/// Lets the user pick any database file and opens it in a new MDI child. Unlike the other
		/// open paths, it passes false as the last OpenDatabase argument and does not store the
		/// path as the default.
		/// </summary>
		public static MainForm OpenDatabase(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				using (OpenFileDialog openDialog = LicenseDialogs.CreateOpenFileDialog(null, true))
				{
					if (openDialog.ShowDialog(selriroMainFormInterface) != DialogResult.OK)
					{
						return null;
					}
					if (!selriroMainFormInterface.SaveDocumentAskIfCancel())
					{
						return null;
					}
					MainForm resultDocument = new MainForm
					{
						EditValue = AppContext.Create(selriroMainFormInterface, openDialog.FileName, StringTable.GetString34(), false),
						MdiParent = selriroMainFormInterface
					};
					resultDocument.Show();
					return resultDocument;
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
			return null;
		}

		public void Save(IWin32Window selriroMainFormInterface)
		{
			try
			{
				// If nothing is selected, the resulting exception is caught and reported rather
				// than thrown.
				this.SelectedDocument.Refresh2();
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
		}

		public string SaveDocumentAs(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				// Returns whatever FormatCaption yields, or null when nothing is selected or the
				// call fails.
				return SelectedDocument?.FormatCaption(selriroMainFormInterface);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
			return null;
		}

		public void ChangeDocumentPassword(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				this.SelectedDocument.ApplyContext(selriroMainFormInterface);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
		}

		public void ShowEditEntryTypesForm(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				using (ControllerDialog w = new ControllerDialog())
				{
					// The dialog edits a model built from the selection's ControllerManager with
					// argument 1. SaveTo writes it back with the same argument, and only on OK.
					ControllerDialogModel w2 = ControllerDialogModel.CreateFor(this.selectedDocument.ControllerManager, 1);
					w.EditValue = w2;
					if (w.ShowDialog(selriroMainFormInterface) == DialogResult.OK)
					{
						w2.SaveTo(this.selectedDocument.ControllerManager, 1);
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
		}

		public void ShowEditPupilEntryTypesForm(OwnerWindow selriroMainFormInterface)
		{
			try
			{
				// Shows LicenseForm with a fresh LicenseViewModel and ignores the dialog result.
				using (LicenseForm v = new LicenseForm())
				{
					LicenseViewModel v2 = new LicenseViewModel();
					v.EditValue = v2;
					v.ShowDialog(selriroMainFormInterface);
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
		}

		public void ShowEditCategories(IWin32Window selriroMainFormInterface)
		{
			// No try/catch here, so errors, including a null selection, reach the caller.
			ControllerLauncher.EditCategories(selectedDocument.ControllerManager, selriroMainFormInterface);
		}

		/// <summary>
		/// Asks for the device address and pushes the selected document's working database file to
		/// it.
		/// </summary>
		public void UploadDatabase(Form selriroMainForm)
		{
			try
			{
				using (HandyUploadForm uploadForm = new HandyUploadForm())
				{
					List<string> savedHandys = AppSettings.Default.LastSelectedHandyIps;
					// Prefills the most recently appended address. Addresses are added only when
					// absent, so a host that is used again keeps its original position in the
					// list.
					if (savedHandys != null && savedHandys.Count > 0)
					{
						uploadForm.EditValue.IpOrHostName = savedHandys[savedHandys.Count - 1];
					}

					if (uploadForm.ShowDialog(selriroMainForm) == DialogResult.OK)
					{
						uploadDatabase(selriroMainForm, this.selectedDocument.DatabaseResult.CryptoProvider, uploadForm.EditValue,
							this.selectedDocument.DatabaseResult.SourceVersion.Major, this.selectedDocument.DatabaseResult.TempFileName,
							this.selectedDocument.DatabaseResult.Paths.EncryptedImagesPath);
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		public void DownloadDatabase(OwnerWindow selriroMainForm)
		{
			try
			{
				using (HandyDownloadForm downloadDatabaseForm = new HandyDownloadForm())
				{
					List<string> savedHandys = AppSettings.Default.LastSelectedHandyIps;
					if (savedHandys != null && savedHandys.Count > 0)
					{
						downloadDatabaseForm.EditValue.IpOrHostName = savedHandys[savedHandys.Count - 1];
					}
					if (downloadDatabaseForm.ShowDialog(selriroMainForm) == DialogResult.OK)
					{
						bool closeWithoutAsk = false;
						// Downloading over the file at the default database path needs an explicit
						// OK. closeWithoutAsk then makes handleDownloadSuccess save the current
						// document before it opens the new one.
						if (downloadDatabaseForm.EditValue.SelectedFileName == SelriroApplication.GetDefaultDatabasePath())
						{
							if (XtraMessageBox.Show(StringTable.CachedString600(), StringTable.CachedString601(), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
							{
								return;
							}
							else
							{
								closeWithoutAsk = true;
							}
						}

						downloadDatabase(selriroMainForm, downloadDatabaseForm.EditValue, closeWithoutAsk);
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		[NotifyChanged]
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Prompts for a password, re-encodes a copy of the working file on a worker task and
		/// uploads it, while a modal progress form blocks input. The continuation runs on the UI
		/// thread because it is scheduled with FromCurrentSynchronizationContext.
		/// </summary>
		void uploadDatabase(IWin32Window selriroMainForm, IImageStore cryptoProvider,
		HandyConnectionSettings editValue, int dbVersion, string sessionFilePath, string sessionImagesFolder)
		{
			try
			{
				Progress<string> p = new Progress<string>();
				ProgressForm progressForm = new ProgressForm();
				ProgressReporter dlValue = ProgressReporter.Create(
					System.Threading.SynchronizationContext.Current, StringTable.CachedString602(), p);
				dlValue.ProgressText = StringTable.CachedString603();
				progressForm.EditValue = dlValue;
				System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();
				string targetUri = HandyProtocol.GenerateProtocol(editValue.IpOrHostName, dbVersion);
				HandyProtocol.GenerateSecondaryProtocol(editValue.IpOrHostName, dbVersion);
				// Called without a version, which gives the address used to signal the end of the
				// upload.
				string targetFinishedUri = HandyProtocol.GenerateProtocol(editValue.IpOrHostName);
				string ipOrHostName = editValue.IpOrHostName;
				var exportDataResponse = PasswordDialog.PromptForPassword(true, selriroMainForm);
				// When Item1 is true, the method returns before any file is touched or any task is
				// started.
				if (exportDataResponse.Item1)
				{
					return;
				}
				string password = exportDataResponse.Item2;
				System.Threading.Tasks.Task ul = System.Threading.Tasks.Task.Factory.StartNew(() =>
				{
					string tempCopyFile = System.IO.Path.GetTempFileName();
					// The working file is copied first, so reading and re-encoding work on a
					// snapshot rather than on the live file.
					File.Copy(sessionFilePath, tempCopyFile, true);
					byte[] fileResult;
					byte[] fileBytes = File.ReadAllBytes(tempCopyFile);
					// The file format depends on the database's major version: 28 and above go
					// through DatabaseEncryptor.Encrypt, while older versions go through AesCipher
					// in CBC mode with the same password.
					if (dbVersion >= 28)
					{
						DatabaseEncryptor q = new DatabaseEncryptor(password, false);
						fileResult = q.Encrypt(fileBytes);
					}
					else
					{
						IEncryptionService crypto = new AesCipher(password, System.Security.Cryptography.CipherMode.CBC);
						fileResult = crypto.EncryptBytes(fileBytes);
					}
					string sessionDb = System.IO.Path.GetTempFileName();
					// GetTempFileName creates an empty file, and it is deleted only so the path
					// can be rewritten with the result bytes.
					File.Delete(sessionDb);
					File.WriteAllBytes(sessionDb, fileResult);

					// The second flag is the inverse of IncludePictures. Both temp files are
					// deleted only after a successful upload; if the upload throws, they are left
					// in place.
					HandyDatabaseManager.UploadDatabase(targetUri, targetFinishedUri, sessionDb, System.Threading.CancellationToken.None);
					File.Delete(tempCopyFile);
					File.Delete(sessionDb);
					// The address is remembered only when the upload returns without an exception.
					if (!AppSettings.Default.LastSelectedHandyIps.Contains(ipOrHostName))
					{
						AppSettings.Default.LastSelectedHandyIps.Add(ipOrHostName);
					}
				}, tokenSource.Token).ContinueWith((t) =>
				{
					try
					{
						try
						{
							// The progress form is closed first, in its own try, which ends the
							// modal ShowDialog below even if closing throws.
							progressForm.Close();
						}
						catch (Exception ex)
						{
							SelriroApplication.ReportError(ex, null);
						}
						if (t.IsCanceled)
						{
							return;
						}
						else if (t.IsFaulted)
						{
							// A faulted upload still counts as finished when the base error is a
							// WebException whose status is KeepAliveFailure or whose message
							// contains a fixed text. That case is only logged and the completion
							// message is shown; any other fault is reported and no message
							// appears.
							WebException we = t.Exception?.GetBaseException() as WebException;
							if (we != null &&
								(we.Status == WebExceptionStatus.KeepAliveFailure || we.Message.Contains(StringTable.GetString4024())))
							{
								ErrorLogger.Write(LogLevel.Value2, StringTable.GetString4025(), we);
							}
							else
							{
								SelriroApplication.ReportError(t.Exception, null);
								return;
							}
						}
						XtraMessageBox.Show(StringTable.GetString4026(), StringTable.GetString4027(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch (Exception ex)
					{
						SelriroApplication.ReportError(ex, selriroMainForm);
					}
				}, tokenSource.Token,
				System.Threading.Tasks.TaskContinuationOptions.None, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
				// Blocks here modally until the continuation closes the form.
				progressForm.ShowDialog();
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		void downloadDatabase(OwnerWindow selriroMainForm, DatabaseFileSelector downloadDatabaseFormSource, bool closeDefaultDbWithoutAsk)
		{
			try
			{
				Progress<string> p = new Progress<string>();
				ProgressForm progressForm = new ProgressForm();
				ProgressReporter dlValue = ProgressReporter.Create(
					System.Threading.SynchronizationContext.Current, StringTable.CachedString604(), p);
				dlValue.ProgressText = StringTable.CachedString605();
				progressForm.EditValue = dlValue;
				System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();
				HandyDatabaseManager dlManager = new HandyDatabaseManager();
				bool downloadImages = downloadDatabaseFormSource.DownloadImageDatabase;
				// The continuation receives the manager, the result task and the progress form,
				// and does all clean-up and opening on the UI thread.
				dlManager.DownloadDatabase(downloadDatabaseFormSource.IpOrHostName, downloadDatabaseFormSource.SelectedFileName, tokenSource.Token, downloadImages, p).ContinueWith((dr) =>
				{
					handleDownloadSuccess(selriroMainForm, dlManager, dr, progressForm, downloadDatabaseFormSource.IpOrHostName, closeDefaultDbWithoutAsk);
				}, tokenSource.Token,
				System.Threading.Tasks.TaskContinuationOptions.None, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
				progressForm.ShowDialog();
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		/// <summary>
		/// Finishes a download. It disposes the manager in every case, opens the downloaded file in
		/// a new MDI child on success, and always closes the progress form in finally, which
		/// releases the modal wait in downloadDatabase.
		/// </summary>
		static void handleDownloadSuccess(OwnerWindow selriroMainForm, IDisposable dlManager, System.Threading.Tasks.Task<DatabaseDownloadResult> dr,
		Form progressForm, string ipOrHostName, bool closeDefaultDbWithoutAsk)
		{
			try
			{
				try
				{
					dlManager.Dispose();
				}
				catch (Exception ex)
				{
					ErrorLogger.Write(LogLevel.Value1, StringTable.CachedString606(), ex);
				}
				if (dr.IsCanceled)
				{
					return;
				}
				else if (dr.IsFaulted && dr.Exception != null)
				{
					// The base exception is rethrown so that the outer catch reports the
					// underlying error rather than the AggregateException.
					throw dr.Exception.GetBaseException();
				}
				else
				{
					// If the downloaded file is missing, nothing is opened and nothing is
					// reported.
					if (File.Exists(dr.Result.LocalDatabaseFilePath))
					{
						if (closeDefaultDbWithoutAsk)
						{
							// For an overwrite of the default database, the current document is
							// saved first. The ask-to-save check below still runs afterwards.
							selriroMainForm.SaveDocument(true);
						}
						if (!selriroMainForm.SaveDocumentAskIfCancel())
						{
							return;
						}
						if (!AppSettings.Default.LastSelectedHandyIps.Contains(ipOrHostName))
						{
							AppSettings.Default.LastSelectedHandyIps.Add(ipOrHostName);
						}
						AppContext editValue = AppContext.Create(selriroMainForm, dr.Result.LocalDatabaseFilePath, StringTable.GetString34(), closeDefaultDbWithoutAsk);
						MainForm resultDocument = new MainForm()
						{
							EditValue = editValue,
							MdiParent = selriroMainForm
						};
						resultDocument.Show();
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
			finally
			{
				try
				{
					progressForm.Close();
				}
				catch { }
			}
		}

		/// <summary>
		/// Writes an anonymised copy to a path chosen by the user. It closes the source connection,
		/// keeps a temporary safety copy of the working file, reopens the working file as the
		/// target, replaces personal fields entry by entry, encrypts the target to the chosen path
		/// and reconnects the source.
		/// </summary>
		public void BackupUnanonymised(IWin32Window selriroMainFormInterface)
		{
			try
			{
				StringBuilder errors = new StringBuilder();
				using (SaveFileDialog saveDbDialog = LicenseDialogs.CreateDefaultSaveDatabaseDialog(StringTable.CachedString607(), false))
				{
					if (saveDbDialog.ShowDialog(selriroMainFormInterface) == DialogResult.OK)
					{
						AppSession source = this.selectedDocument.DatabaseResult;
						//Keep safety file
						string tempLastSessionFilePath = System.IO.Path.GetTempFileName();
						File.Delete(tempLastSessionFilePath);
						// The connection must be closed before the file is copied and reopened. It
						// is reopened on the same temp file at the end of the method.
						source.OpenedConnection.Close();
						File.Copy(source.TempFileName, tempLastSessionFilePath);

						// The target is opened on the same working file as the source, and
						// OriginalFileName points it at the chosen output path.
						AppSession target = SqliteConnectionProvider.OpenDatabase(source.TempFileName, selriroMainFormInterface, source.InternalEncryptionPassword, true, false, false);
						target.OriginalFileName = saveDbDialog.FileName;
						Anonymiser exchangePreserver = new Anonymiser();
						string exportEntryInfo = string.Empty;
						foreach (Pupil pupil in target.ControllerManager.PupilController.EnumerateAll())
						{
							try
							{
								// The old values are captured before anything is replaced, so that
								// each log line records both the old and the new values.
								exportEntryInfo = StringTable.CachedString608() + pupil.Id.ToString() + StringTable.GetString22() + pupil.LastName
								+ StringTable.CachedString609() + pupil.FirstName + StringTable.GetString148() + pupil.Training + StringTable.GetString149();
								// Gender 1 picks one kind of first name and any other value picks
								// the other.
								pupil.FirstName = exchangePreserver.GetName(pupil.Gender == 1);
								pupil.LastName = exchangePreserver.GetLastname();
								if (pupil.Training != StringTable.GetString34())
								{
									pupil.Training = exchangePreserver.GetTraining();
								}
								// Birthdays are only shifted when the year is in the range 1931 to
								// 2200. For example, 1925 or an unset default date stays as it is.
								if (pupil.Birthday.Year > 1930 && pupil.Birthday.Year <= 2200)
								{
									pupil.Birthday = exchangePreserver.GetCloseDate(pupil.Birthday);
								}
								target.ControllerManager.PupilController.SaveChanges(pupil);
								ErrorLogger.Write(LogLevel.Value0, StringTable.CachedString610(), exportEntryInfo + StringTable.CachedString611() + pupil.LastName + StringTable.CachedString609() + pupil.FirstName + StringTable.GetString148() + pupil.Training + StringTable.GetString149());
							}
							catch (Exception ex)
							{
								string exportEntryError = exportEntryInfo + StringTable.CachedString612() + ex.Message;
								ErrorLogger.Write(LogLevel.Value2, StringTable.CachedString610(), exportEntryError);
								errors.AppendLine(exportEntryError);
							}
						}
						foreach (Contact person in target.ControllerManager.PersonController.EnumerateAll())
						{
							try
							{
								exportEntryInfo = StringTable.CachedString608() + person.Id.ToString() + StringTable.GetString22() + person.Firstname + StringTable.GetString22() + person.Lastname
								+ StringTable.GetString148() + person.Email + StringTable.GetString149();
								// Contacts have no gender field here, so the low bit of the
								// current tick count picks the kind of name.
								person.Firstname = exchangePreserver.GetName((DateTime.Now.Ticks & 1) == 0);
								person.Lastname = exchangePreserver.GetLastname();
								if (person.Birthday.Year > 1930 && person.Birthday.Year <= 2200)
								{
									person.Birthday = exchangePreserver.GetCloseDate(person.Birthday);
								}
								// The new email address is built from the replacement names, so it
								// matches the anonymised person.
								person.Email = person.Firstname + StringTable.GetString150() + person.Lastname + StringTable.CachedString613();
								person.Street = exchangePreserver.GetStreetname();
								person.Streetnumber = exchangePreserver.GetStreetnumber(150);
								person.Phone = exchangePreserver.GetPhoneNo(false);
								person.Pn_ph2 = exchangePreserver.GetPhoneNo(true);
								person.Pn_ph3 = exchangePreserver.GetPhoneNo(true);
								target.ControllerManager.PersonController.SaveChanges(person);
								ErrorLogger.Write(LogLevel.Value0, StringTable.CachedString614(), exportEntryInfo + StringTable.CachedString611() + person.Firstname + StringTable.GetString22() + person.Lastname
								+ StringTable.GetString148() + person.Email + StringTable.GetString149());
							}
							catch (Exception ex)
							{
								string exportEntryError = exportEntryInfo + StringTable.CachedString612() + ex.Message;
								ErrorLogger.Write(LogLevel.Value2, StringTable.CachedString614(), exportEntryError);
								errors.AppendLine(exportEntryError);
							}
						}
						AppContext.EncryptDatabaseFile(target, string.Empty);
						AppContext.DeleteTempDatabase(target);
						File.Delete(tempLastSessionFilePath);
						source.OpenedConnection = SqliteConnectionProvider.OpenConnection(source.TempFileName);
					}
				}
				if (errors.Length > 0)
				{
					// Reported once, after the whole run, and only if at least one entry failed;
					// the anonymised file is still written.
					SelriroApplication.ReportError(new Exception(StringTable.CachedString615() + errors), selriroMainFormInterface);
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainFormInterface);
			}
		}

		public MainForm DatabaseSettingsDialog(OwnerWindow selriroMainForm)
		{
			try
			{
				// Returns the form from TermGradeCalculatorForm.ShowCalculator, or null if it
				// throws.
				return TermGradeCalculatorForm.ShowCalculator(selriroMainForm);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
			return null;
		}

		public void DatabaseSettingsModel(OwnerWindow selriroMainForm)
		{
			try
			{
				// Hands the selection's current internal encryption password to the password
				// change dialog.
				this.selectedDocument.DatabaseResult.InternalEncryptionPassword = PasswordChangeDialog.Create(selriroMainForm, this.selectedDocument.DatabaseResult.InternalEncryptionPassword, this.selectedDocument.DatabaseResult.OriginalFileName) ?? this.selectedDocument.DatabaseResult.InternalEncryptionPassword;
				((ImageStore)this.selectedDocument.DatabaseResult.CryptoProvider).ChangePassword(this.selectedDocument.DatabaseResult.Paths.EncryptedImagesPath, this.selectedDocument.DatabaseResult.InternalEncryptionPassword);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		public void NewDocumentLauncher(OwnerWindow tapucataMainForm)
		{
			try
			{
				DatabaseSettingsForm.EditDatabaseSettings(tapucataMainForm);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, tapucataMainForm);
			}
		}

		public void LaunchArchiveBackup(OwnerWindow selriroMainForm)
		{
			try
			{
				// Loads the archive settings and makes sure the archive folder exists before
				// listing archives from it.
				ArchiveManagerForm.ShowArchives(selriroMainForm, ArchiveStorage.EnsureArchiveFolder(SelriroApplication.LoadArchiveSettings()));
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		public void SaveAsIs(OwnerWindow selriroMainForm)
		{
			try
			{
				// Calls Reset on the selected document. A missing selection is caught and
				// reported.
				this.SelectedDocument.Reset();
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}

		void handleLicenseChanged(object sender, ValueEventArgs<LicenseInfo> e)
		{
			// Raises a single notification; runs for every licence change because the constructor
			// subscribes to it.
			OnPropertyChanged(StringTable.CachedString616());
		}

		public void RequestNewCode(OwnerWindow selriroMainForm)
		{
			try
			{
				// Opens the archive settings editor on the main window.
				ArchiveSettingsForm.EditArchiveSettings(selriroMainForm);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, selriroMainForm);
			}
		}
	}
}
