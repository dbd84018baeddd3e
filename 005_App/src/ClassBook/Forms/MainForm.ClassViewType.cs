/*
 * Part of MainForm: two static fields and the ClassViewType enumeration, with no methods.
 */
using DevExpress.XtraEditors;
using System;
using System.Management;
using OpenCvSharp;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Net.Http;
using DevExpress.XtraLayout;
using Ionic.Zip;
using System.Security.Cryptography;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics.Eventing.Reader;
using DevExpress.Data.Linq;
using DevExpress.XtraPrinting.Native;
using App.PupilMarks;

namespace ClassBook.Forms
{
    /// <summary>
    /// Main ribbon form of the application.
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDocumentView
    {
        #region static fields
        static readonly Guid classInfoButtonId = new Guid("f6c00990-f3fb-4881-9b6d-6fdc8af16ec6");
        /// <summary>
        /// Static but not readonly, so other code can change it at run time.
        /// </summary>
        static string originalWorkspaceName = "Finstatt9999";
        #endregion

        /// <summary>
        /// The values come in pairs, each Option at an even number and its Lower form at the next
        /// odd one: OptionD is 6 and OptionDLower is 7.
        /// </summary>
        public enum ClassViewType
        {
            OptionA = 0,
            OptionALower = 1,
            OptionB = 2,
            OptionBLower = 3,
            OptionC = 4,
            OptionCLower = 5,
            OptionD = 6,
			OptionDLower = 7,
            OptionE = 8,
            OptionELower = 9,
            OptionF = 10,
            OptionFLower = 11,
			OptionG = 12,
            OptionGLower = 13
        }
    }
}
