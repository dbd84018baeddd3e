// Stand-in for DevExpress.XtraEditors.TableLayout.TableDefinitionCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionCollection<T> : List<T>
    {
    }
}
