/*
 * Imports pupils from a CSV file chosen by the user, creating or updating pupils, their school
 * classes, the pupil–class links and up to three contacts through the ControllerHub controllers.
 * ImportPupils lets the CsvImporter base class load and validate the whole file, fetches all
 * existing pupils once, then calls createDataset for every row after the header and raises
 * ProgressChanged after each one. createDataset finds the pupil by the numeric cell of the
 * StringTable.acd() column. If there is no such number, it matches by exact last and first name
 * against the shared allPupils list, which it extends with each newly created pupil. Each row is
 * saved as soon as it is processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using App.Records;
using Entities;
using Localization;
using Selriro.Core;

namespace App.Pupils
{
	/** @brief Class handles the csv-import for pupils
	 * 
	 */
	public class PupilCsvImporter : CsvImporter
	{

		/// <summary>
		/// Gives access to every controller used here and to CreateEntity; it is set once in the
		/// constructor.
		/// </summary>
		private ControllerHub m_ControllerManager;
		/// <summary>
		/// Splits the class cell of a row into several class names, so one row can place a pupil in
		/// more than one class.
		/// </summary>
		private string[] schoolclassesSeparators = { StringTable.amu() };
		/** @brief defining the csv and database-fields
		 * 
		 */
		public PupilCsvImporter (string delimiter, ControllerHub cm)
		{
			// These are all the columns the importer recognises. The base class maps each one to
			// -1 before it reads the header, so the ColumnIndexByName lookups below never throw
			// for them, and a column absent from the file just reads as the default value.
			ColumnNames = new string[] { StringTable.acd(), StringTable.ra(), StringTable.nu(), StringTable.nT(), StringTable.GetString264(), StringTable.GetString1004(), StringTable.nv(), StringTable.OX(), StringTable.Xk(), StringTable.Oe(), StringTable.Ot(), StringTable.OC(), StringTable.nx(), StringTable.Oa(), StringTable.Xn(), StringTable.Xo(), StringTable.Xp(), StringTable.Xq(), StringTable.Xr(), StringTable.Xs(), StringTable.Xt(), StringTable.Xu(), StringTable.Xv(), StringTable.Xw(), StringTable.Xx(), StringTable.Xy(), StringTable.Xz(), StringTable.xa(), StringTable.xb(), StringTable.xc(), StringTable.xd(), StringTable.xe(), StringTable.xf(), StringTable.xg(), StringTable.xh(), StringTable.xi(), StringTable.xj(), StringTable.xk(), StringTable.xl(), StringTable.xm(), StringTable.xn(), StringTable.xo(), StringTable.xp(), StringTable.xq(), StringTable.xr(), StringTable.xs(), StringTable.amV() };

			// These columns must appear in the header and be non-empty in every line; otherwise
			// LoadRecords stops before any row is imported.
			MandatoryColumns = new string[] { StringTable.ra(), StringTable.nu(), StringTable.nT() };

			Delimiter = delimiter;
			DefaultFilename = StringTable.amv();
			LoggingGroupName = StringTable.amg();
			m_ControllerManager = cm;

		}
		/**
		 * @brief Importing all datasets of the selected csv-file
		 */
		public bool ImportPupils(
			string delimiter,
			ref int newCount,
			ref int changedCount,
			System.Threading.CancellationToken token)
		{
			// SelectFile shows the dialog and then loads, maps and validates the whole file; false
			// means the user cancelled or validation failed, and nothing has been written.
			if (!SelectFile ())
			{
				return false;
			}

			ProgressEventArgs pc = new ProgressEventArgs(0, StringTable.GetString34());

			// This count includes the header line, so the loop handles numRows - 1 data rows.
			int numRows = Lines.Length;
			Pupil dataset;
			// Loaded once and passed to every createDataset call, which appends new pupils to it;
			// this lets a name that occurs twice in the file resolve to the same pupil.
			List<Pupil> allPupils = m_ControllerManager.PupilController.GetAll().ToList();
			changedCount = 0;
			newCount = 0;


			// Row indices match Lines and Records in the base class, which both keep the header at
			// index 0.
			for (int i = 1 /* first line is header */; i < numRows; i++)
			{
				if (token.IsCancellationRequested)
				{
					// Earlier rows are already saved by createDataset and are not undone here; the
					// counters keep the totals reached so far.
					return false;
				}

				dataset = createDataset(i, allPupils);

				// Progress is the share of lines reached, counting the header. For example, i = 5
				// with numRows = 11 gives 45, and the last row (i = 10) gives 90, so 100 is never
				// reported.
				pc.Percent = (int)(((float)i / (float)numRows) * 100);

				// createDataset returns null only when the id in the row belongs to a pupil whose
				// stored names differ from the row; every other row returns the saved pupil.
				if (dataset != null)
				{
					pc.Text = StringTable.amW() + dataset.LastName + StringTable.CachedString609() + dataset.FirstName;
					// Any non-null result, whether the pupil was new or updated, is tallied here;
					// a null result goes to newCount.
					changedCount = changedCount + 1;
				}
				else
				{
					pc.Text = StringTable.amw() + i;
					newCount = newCount + 1;
				}
				// The same ProgressEventArgs instance is reused for every event, so a listener
				// that keeps a reference sees later values.
				if (ProgressChanged != null)
				{
					ProgressChanged(this, pc);
				}
			}

			// After the loop the same args are reset and sent once more, so listeners can clear
			// their progress display.
			pc.Percent = 0;
			pc.Text = StringTable.GetString34();

			if (ProgressChanged != null)
			{
				ProgressChanged(this, pc);
			}
			return true;
		}


	/** @brief create or update a pupil with the values in the row with the index row
	 * 
	 */
	private Pupil createDataset(int row, List<Pupil> allPupils)
		{
			Pupil dataset;
			string message;

			// The class cell may hold several names; StringSplitOptions.None keeps empty pieces as
			// names.
			string[] schoolclassNames = GetFieldValue(row, StringTable.ra()).Split(schoolclassesSeparators, StringSplitOptions.None);
			string pupilLastName = GetFieldValue(row, StringTable.nu());
			string pupilFirstName = GetFieldValue(row, StringTable.nT());
			
			//additional check to avoid duplication of classnames
			string[] dummy_schoolclassNames = schoolclassNames.Distinct().ToArray();
			// Duplicates are dropped while keeping first-occurrence order, e.g. pieces A, B, A
			// become A, B, so the first class stays A and each distinct class is linked once.
			if (schoolclassNames.Length != dummy_schoolclassNames.Length)
			{
				schoolclassNames = dummy_schoolclassNames;
			}
			
			bool existingPupilFound = false;

			int id = -1;
			// TryParse leaves id at 0 when the cell is missing or not an integer, so such rows
			// take the create-or-match-by-name path.
			int.TryParse(GetFieldValue(row, StringTable.acd()), out id);

			if (id > 0)
			{
				existingPupilFound = true;
				try
				{
					// A null from FindById makes the name comparison throw, which lands in the
					// catch together with any other exception.
					dataset = m_ControllerManager.PupilController.FindById(id);
					if (dataset.LastName != pupilLastName || dataset.FirstName != pupilFirstName)
					{
						// incorrect information - Inhalt nicht stimmig
						message = StringTable.amX() + id + StringTable.amx() + pupilLastName + StringTable.CachedString609() + pupilFirstName + StringTable.acA();

						// Nothing is saved for this row, and ImportPupils receives null.
						return null;
					}
				}
				catch (Exception)
				{
					message = StringTable.amX() + id + StringTable.amY();
					// From here on the row is handled like one without an id: its classes are
					// resolved and the pupil may still be matched by name.
					dataset = new Pupil();
					existingPupilFound = false;
				}
			}
			else
			{
				// This new entity is kept only if no pupil with the same names is found below.
				dataset = m_ControllerManager.CreateEntity<Pupil>();
			}

				// Stays true while no existing pupil has been identified. It decides whether
				// classes are resolved, whether names and ClassId are written, and whether the
				// pupil is added to allPupils.
				bool idAttributeMissing_compareExistingPupils = !existingPupilFound;
			int firstClassId = 0;
			List<int> allClassIds = new List<int>();
			
			
				// Classes are resolved only on this path, so a row that matched a pupil by id
				// leaves allClassIds empty and adds no class links.
				if (idAttributeMissing_compareExistingPupils)
				{
					// Determine ClassId
					for (int j = 0; j < schoolclassNames.Length; j++)
					{
						// All classes are queried again for each name with an exact match, so a
						// class created for an earlier name or row is found on later lookups.
						SchoolClass classEntity = m_ControllerManager.ClassController.GetAll().Where(c => c.Name == schoolclassNames[j]).FirstOrDefault();
						if (classEntity == null)
						{
							// Create new class

							classEntity = m_ControllerManager.CreateEntity<SchoolClass>();
							
							classEntity.Name = schoolclassNames[j];
							
							// A new class gets mark schema 1 and, below, one SubjectCategory for
							// each category of kind PupilEntry, tied to the class through Option2;
							// classEntity.Id is read after the Save call.
							classEntity.MarkschemaId = 1;
							m_ControllerManager.ClassController.Save(classEntity);



							// creating  default value for each new class given in the import file

							foreach (Entities.Category markCategoryEntity in
								m_ControllerManager.CategoryController.FindByKind(CategoryKind.PupilEntry))
							{

								SubjectCategory subjectCategoryEntity = new SubjectCategory();
								subjectCategoryEntity.Id = -1;
								subjectCategoryEntity.IsDigital = false;
								subjectCategoryEntity.Option1 = -1;
								subjectCategoryEntity.Option2 = classEntity.Id;
								subjectCategoryEntity.IsGraded = true;
								subjectCategoryEntity.Type = -2;


								subjectCategoryEntity.CategoryValue = markCategoryEntity.Id;
								m_ControllerManager.SubjectCategoryController.Save(subjectCategoryEntity);
							}

							message = StringTable.amy() + classEntity.Id + StringTable.tG() + classEntity.Name;


						}

						// For a newly created pupil, the first distinct class name becomes its
						// ClassId; every class id also goes into allClassIds for the link records.
						if (j == 0)
						{
							firstClassId = classEntity.Id;
						}

						allClassIds.Add(classEntity.Id);
					}

					// The name match is exact on both names and the first match wins; a matched
					// pupil keeps its stored names and ClassId.
					Pupil pupilEntity = allPupils.Where(p => p.LastName == pupilLastName && p.FirstName == pupilFirstName).FirstOrDefault();
					if (pupilEntity != null)
					{
						dataset = pupilEntity;
						existingPupilFound = true;
						idAttributeMissing_compareExistingPupils = false;
					}
				}

				// Only a pupil found neither by id nor by name takes its names and ClassId from
				// the row.
				if(idAttributeMissing_compareExistingPupils)
				{
					dataset.LastName = pupilLastName;
					dataset.FirstName = pupilFirstName;
					dataset.ClassId = firstClassId;
				}

				//Optional
				if (ColumnIndexByName[StringTable.GetString264()] >= 0) { dataset.Note = GetFieldValue(row, StringTable.GetString264()); }
				// Optional columns are copied only when present in the header (index >= 0); a
				// column that is present overwrites the stored value even when its cell is blank.
				if (ColumnIndexByName[StringTable.GetString1004()] >= 0) { dataset.Reminder = GetFieldValue(row, StringTable.GetString1004()); }
				// The value is 0 when the cell equals StringTable.XC() exactly, and 1 for any
				// other text, including a blank cell.
				if (ColumnIndexByName[StringTable.nv()] >= 0) { dataset.Gender = (GetFieldValue(row, StringTable.nv()) == StringTable.XC() ? 0 : 1); }
				if (ColumnIndexByName[StringTable.OX()] >= 0)
				{
					DateTime datetime = DateTime.MinValue;
					// A failed parse leaves DateTime.MinValue (year 1), which the range check
					// rejects, so an unreadable date keeps the stored birthday.
					DateTime.TryParse(GetFieldValue(row, StringTable.OX()), out datetime);
					if (datetime.Year >= 1900 && datetime.Year <= 2200)
					{
						dataset.Birthday = datetime;
					}
				}
				if (ColumnIndexByName[StringTable.Xk()] >= 0) { dataset.Training = GetFieldValue(row, StringTable.Xk()); }
				if (ColumnIndexByName[StringTable.Oe()] >= 0)
				{
					int sortIndex = 0;
					// An unparsable value becomes 0 and is still written.
					int.TryParse(GetFieldValue(row, StringTable.Oe()), out sortIndex);
					dataset.Sortindex = sortIndex;
				}
				if (ColumnIndexByName[StringTable.Ot()] >= 0) { dataset.CustomTextId = GetFieldValue(row, StringTable.Ot()); }
				if (ColumnIndexByName[StringTable.nx()] >= 0) { dataset.ClassListMarker = GetFieldValue(row, StringTable.nx()); }
				if (ColumnIndexByName[StringTable.OC()] >= 0) { dataset.Language = GetFieldValue(row, StringTable.OC()); }
				if (ColumnIndexByName[StringTable.Oa()] >= 0) { dataset.BaseClassName = GetFieldValue(row, StringTable.Oa()); }

				// first contact
				if (GetFieldValue(row, StringTable.Xo()).Length > 0)
				{
					// The first contact is written only when the cell mapped to contact1.Lastname
					// is non-empty. A pupil found by id or name has its existing contact updated;
					// otherwise, or when GetById returns null, a new contact is created.
					Contact contact1 = null;
					if (existingPupilFound)
					{
						contact1 = m_ControllerManager.PersonController.GetById(dataset.ContactId1);
					}
					if (contact1 == null)
					{
						contact1 = m_ControllerManager.CreateEntity<Contact>();
					}
					if (ColumnIndexByName[StringTable.Xn()] >= 0) { contact1.Pn_px = GetFieldValue(row, StringTable.Xn()); }
					if (ColumnIndexByName[StringTable.Xo()] >= 0) { contact1.Lastname = GetFieldValue(row, StringTable.Xo()); }
					if (ColumnIndexByName[StringTable.Xp()] >= 0) { contact1.Firstname = GetFieldValue(row, StringTable.Xp()); }
					if (ColumnIndexByName[StringTable.Xq()] >= 0) { contact1.Email = GetFieldValue(row, StringTable.Xq()); }
					if (ColumnIndexByName[StringTable.Xr()] >= 0) { contact1.Street = GetFieldValue(row, StringTable.Xr()); }
					if (ColumnIndexByName[StringTable.Xs()] >= 0) { contact1.Streetnumber = GetFieldValue(row, StringTable.Xs()); }
					if (ColumnIndexByName[StringTable.Xt()] >= 0) { contact1.Zip = GetFieldValue(row, StringTable.Xt()); }
					if (ColumnIndexByName[StringTable.Xu()] >= 0) { contact1.City = GetFieldValue(row, StringTable.Xu()); }
					if (ColumnIndexByName[StringTable.Xv()] >= 0) { contact1.Phone = GetFieldValue(row, StringTable.Xv()); }
					if (ColumnIndexByName[StringTable.Xw()] >= 0) { contact1.Pn_ph2 = GetFieldValue(row, StringTable.Xw()); }
					if (ColumnIndexByName[StringTable.Xx()] >= 0) { contact1.Pn_ph3 = GetFieldValue(row, StringTable.Xx()); }
					m_ControllerManager.PersonController.Save(contact1);
					// The contact is saved before its Id is stored on the pupil, which is saved
					// later carrying the new ContactId1.
					dataset.ContactId1 = contact1.Id;

					message = StringTable.amZ() + contact1.Id + StringTable.amz() + contact1.Lastname + StringTable.aNA();
					if (existingPupilFound)
					{
						message += StringTable.aNa();
					}
					else
					{
						message += StringTable.aNB();
					}
				}

				// second contact
				if (GetFieldValue(row, StringTable.Xz()).Length > 0)
				{
					// Same rule as the first contact, keyed on the cell mapped to
					// contact2.Lastname and stored in ContactId2.
					Contact contact2 = null;
					if (existingPupilFound)
					{
						contact2 = m_ControllerManager.PersonController.GetById(dataset.ContactId2);
					}
					if (contact2 == null)
					{
						contact2 = m_ControllerManager.CreateEntity<Contact>();
					}
					if (ColumnIndexByName[StringTable.Xy()] >= 0) { contact2.Pn_px = GetFieldValue(row, StringTable.Xy()); }
					if (ColumnIndexByName[StringTable.Xz()] >= 0) { contact2.Lastname = GetFieldValue(row, StringTable.Xz()); }
					if (ColumnIndexByName[StringTable.xa()] >= 0) { contact2.Firstname = GetFieldValue(row, StringTable.xa()); }
					if (ColumnIndexByName[StringTable.xb()] >= 0) { contact2.Email = GetFieldValue(row, StringTable.xb()); }
					if (ColumnIndexByName[StringTable.xc()] >= 0) { contact2.Street = GetFieldValue(row, StringTable.xc()); }
					if (ColumnIndexByName[StringTable.xd()] >= 0) { contact2.Streetnumber = GetFieldValue(row, StringTable.xd()); }
					if (ColumnIndexByName[StringTable.xe()] >= 0) { contact2.Zip = GetFieldValue(row, StringTable.xe()); }
					if (ColumnIndexByName[StringTable.xf()] >= 0) { contact2.City = GetFieldValue(row, StringTable.xf()); }
					if (ColumnIndexByName[StringTable.xg()] >= 0) { contact2.Phone = GetFieldValue(row, StringTable.xg()); }
					if (ColumnIndexByName[StringTable.xh()] >= 0) { contact2.Pn_ph2 = GetFieldValue(row, StringTable.xh()); }
					if (ColumnIndexByName[StringTable.xi()] >= 0) { contact2.Pn_ph3 = GetFieldValue(row, StringTable.xi()); }
					m_ControllerManager.PersonController.Save(contact2);
					dataset.ContactId2 = contact2.Id;

					message = StringTable.aNb() + contact2.Id + StringTable.amz() + contact2.Lastname + StringTable.aNA();
					if (existingPupilFound)
					{
						message += StringTable.aNa();
					}
					else
					{
						message += StringTable.aNB();
					}
				}

				// third contact
				if (GetFieldValue(row, StringTable.xk()).Length > 0)
				{
					// Same rule again for the third contact and ContactId3.
					Contact contact3 = null;
					if (existingPupilFound)
					{
						contact3 = m_ControllerManager.PersonController.GetById(dataset.ContactId3);
					}
					if (contact3 == null)
					{
						contact3 = m_ControllerManager.CreateEntity<Contact>();
					}
					if (ColumnIndexByName[StringTable.xj()] >= 0) { contact3.Pn_px = GetFieldValue(row, StringTable.xj()); }
					if (ColumnIndexByName[StringTable.xk()] >= 0) { contact3.Lastname = GetFieldValue(row, StringTable.xk()); }
					if (ColumnIndexByName[StringTable.xl()] >= 0) { contact3.Firstname = GetFieldValue(row, StringTable.xl()); }
					if (ColumnIndexByName[StringTable.xm()] >= 0) { contact3.Email = GetFieldValue(row, StringTable.xm()); }
					if (ColumnIndexByName[StringTable.xn()] >= 0) { contact3.Street = GetFieldValue(row, StringTable.xn()); }
					if (ColumnIndexByName[StringTable.xo()] >= 0) { contact3.Streetnumber = GetFieldValue(row, StringTable.xo()); }
					if (ColumnIndexByName[StringTable.xp()] >= 0) { contact3.Zip = GetFieldValue(row, StringTable.xp()); }
					if (ColumnIndexByName[StringTable.xq()] >= 0) { contact3.City = GetFieldValue(row, StringTable.xq()); }
					if (ColumnIndexByName[StringTable.xr()] >= 0) { contact3.Phone = GetFieldValue(row, StringTable.xr()); }
					if (ColumnIndexByName[StringTable.xs()] >= 0) { contact3.Pn_ph2 = GetFieldValue(row, StringTable.xs()); }
					if (ColumnIndexByName[StringTable.amV()] >= 0) { contact3.Pn_ph3 = GetFieldValue(row, StringTable.amV()); }
					m_ControllerManager.PersonController.Save(contact3);
					dataset.ContactId3 = contact3.Id;

					message = StringTable.aNC() + contact3.Id + StringTable.amz() + contact3.Lastname + StringTable.aNA();
					if (existingPupilFound)
					{
						message += StringTable.aNa();
					}
					else
					{
						message += StringTable.aNB();
					}
				}
				
				// The pupil is saved after its contacts so their ids are stored with it;
				// dataset.Id is read below, after this call.
				m_ControllerManager.PupilController.Save(dataset);


			if(idAttributeMissing_compareExistingPupils)
			{
				// Only pupils found neither by id nor by name are added, so a later row with the
				// same names matches this pupil instead of creating another.
				allPupils.Add(dataset);
			}

			message = StringTable.aNc() + dataset.Id + StringTable.GetString149();
			if (existingPupilFound)
			{
				message += StringTable.aND();
			}
			else
			{
				message += StringTable.aNd();
			}

			// Links are made only for classes resolved above. For each one, a PupilClassLink
			// stamped with DateTime.Now is saved unless a link with the same class and pupil ids
			// already exists, so importing the file again adds no duplicate links.
			if (allClassIds.Count > 0)
			{
				message = StringTable.GetString34();
				foreach (int cid in allClassIds)
				{
					// The filter lambda below compares against this local copy.
					int myCid = cid;
					PupilClassLink pupilSchoolclassEntity = m_ControllerManager.CreateEntity<PupilClassLink>();
					pupilSchoolclassEntity.PupilId = dataset.Id;
					pupilSchoolclassEntity.ClassId = myCid;
					pupilSchoolclassEntity.AddedAt = DateTime.Now;

					if (m_ControllerManager.PupilSchoolclassController.FindAll(psc => psc.pu_cl_c == myCid && psc.pu_cl_p == dataset.Id).Count() == 0)
					{
						// no entry exists
						m_ControllerManager.PupilSchoolclassController.Save(pupilSchoolclassEntity);

						message = StringTable.aNE() + dataset.Id + StringTable.aNe() + myCid + StringTable.aNF();
					}
				}
			}
			return dataset;
		}

	/// <summary>
	/// ImportPupils raises this event with the importer as sender; it is null when nobody has
	/// subscribed, which each call checks first.
	/// </summary>
	public event ChangeHandler ProgressChanged;
}
}
