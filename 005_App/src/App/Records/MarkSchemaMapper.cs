/*
 * Builds the grade lists teachers pick from for a marking schema, and turns a numeric result into
 * the name of the nearest grade. LoadGrades reads the stored MarkSchemaGradeRow rows for a schema
 * id through the inherited FindAll. If none are stored, it uses the built-in list that
 * GetPredefinedSchema generates for that id. Either way it adds the not-available grade when no
 * entry has that name. GetAvailableGrades then drops the placeholder rows named by
 * StringTable.GetString34(), and GetMarkName searches what remains by Markvalue. CopyEntityToRow
 * and CreateEntity map between entity and row one field at a time, and the one-line members at the
 * end are alternative names for these lookups.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Entities;
using App.PupilMarks;
using Flags;
using Localization;

using App.Pupils;

namespace App.Records
{
    /// <summary>
    /// Repository of MarkSchemaGrade entities backed by MarkSchemaGradeRow rows. All its fields are
    /// static, so instances differ only in the session handed to the base class.
    /// </summary>
    public class MarkSchemaMapper : EntityRepository<MarkSchemaGrade, MarkSchemaGradeRow>
    {
        /// <summary>
        /// Schema ids. GetPredefinedSchema compares each one with the requested id, and GetAll
        /// lists them. The twenty values run from 0 to 19 and each is used once, so at most one
        /// block of GetPredefinedSchema matches any id. Because they are static readonly rather
        /// than const, they cannot serve as switch case labels, which is why the lookup is a chain
        /// of if statements.
        /// </summary>
        private static readonly int ENGLAND_A_F = 5;
        private static readonly int ENGLAND_A_G = 9;
        private static readonly int ENGLAND_A_F_T = 8;
        private static readonly int ENGLAND_1a_8c = 10;
        private static readonly int GERMANY_1_6 = 1;
        private static readonly int GERMANY_1_6_p = 17;
        private static readonly int GERMANY_1_6_b = 6;
        private static readonly int GERMANY_1_15 = 2;
        private static readonly int HAMBURG_E1_G2p_G6 = 18;
        private static readonly int HAMBURG_E1_G2_G6 = 19;
        private static readonly int AUSTRIA_1_5 = 3;
        private static readonly int AUSTRIA_1_5_T = 4;
        private static readonly int GERMANY_HALBE_NOTEN = 7;
        private static readonly int GERMANY_VIERTEL_NOTEN = 16;
        private static readonly int GERMANY_ZEHNTEL = 13;
        private static readonly int NETHERLANDS_1_10 = 11;
        private static readonly int ITALY_1_10 = 12;
        private static readonly int FRANCE_10 = 15;
        private static readonly int FRANCE_20 = 14;
        /// <summary>
        /// Read once, when the type is initialised. It is exposed as NotAvailableMarkName and used
        /// both to name the not-available grade and to detect it in a loaded list.
        /// </summary>
        private static readonly string nV = StringTable.ST();
        /// <summary>
        /// Id 0 has no stored wording of its own; GetPredefinedSchema builds plain numeric grades
        /// for it.
        /// </summary>
        private static readonly int USERDEFINED = 0;

        /// <summary>
        /// Stores nothing locally; queries such as FindAll go through the base repository created
        /// from this session.
        /// </summary>
        public MarkSchemaMapper(AppSession session) : base(session)
        {
        }

        /// <summary>
        /// returns all valid grading schematas
        /// </summary>
        /// <returns>a list of valid grading schematas</returns>
        public static IReadOnlyList<int> GetAll()
        {
            // Builds a new list on every call, so nothing a caller does to the result reaches
            // later calls. The entries are not in id order, and all twenty ids appear, including
            // USERDEFINED.
            return new List<int>
            {
                AUSTRIA_1_5,
                AUSTRIA_1_5_T,
                ENGLAND_1a_8c,
                ENGLAND_A_F,
                ENGLAND_A_F_T,
                ENGLAND_A_G,
                FRANCE_10,
                FRANCE_20,
                GERMANY_1_15,
                GERMANY_1_6,
                GERMANY_1_6_b,
                GERMANY_1_6_p,
                GERMANY_HALBE_NOTEN,
                GERMANY_VIERTEL_NOTEN,
                GERMANY_ZEHNTEL,
                HAMBURG_E1_G2_G6,
                HAMBURG_E1_G2p_G6,
                ITALY_1_10,
                NETHERLANDS_1_10,
                USERDEFINED,
            };
        }

        /// <summary>
        /// creates a mark n/v that indicate a missing achievement
        /// </summary>
        /// <returns>a mark n/v</returns>
        private static MarkSchemaGrade CreateNotAvailableMark()
        {
            // Passes -1 in the position where the predefined rows pass their schema id, with value
            // 0 and an empty description. LoadGrades adds this row at the end of a list only when
            // no entry already has this name.
            return new MarkSchemaGrade(-1, NotAvailableMarkName, 0F, string.Empty);
        }

        /// <summary>
        /// returns a grading schema
        /// </summary>
        /// <param name="schemaId">the schema of the requested grading schema</param>
        /// <returns>a grading schema</returns>
        private static IEnumerable<MarkSchemaGrade> GetPredefinedSchema(int schemaId)
        {
            // The if blocks are separate rather than else-if. Since the ids are distinct, only one
            // block adds rows. An id that matches none returns this list empty.
            var l = new List<MarkSchemaGrade>();
            if (schemaId == GERMANY_1_6)
            {
                // GERMANY_1_6 has sixteen graded rows running upward: 0.7, then 1 to 5 in steps of
                // about a third, then 5.3 and 6. Together with the two unnamed rows and the
                // padding below, the list has 16 + 2 + 46 = 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahp(), 0.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qO(), 1.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qo(), 1.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qp(), 2.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qQ(), 2.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qR(), 3.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString200(), 3.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qS(), 4.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qs(), 4.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qT(), 5.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                // These two rows take their name from StringTable.GetString34(), the same call the
                // padding uses, so GetAvailableGrades removes them along with the padding.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                // Padding rows. Name and description both come from StringTable.GetString34() and
                // the value is 0, so the caller-facing lookups filter them out by name.
                for (var i = 0; i < 46; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == GERMANY_1_6_b)
            {
                // Six whole grades from 1 to 6, followed by 58 padding rows, for a total of 64.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));

                for (var i = 0; i < 58; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == GERMANY_1_15)
            {
                // Sixteen rows from 15 down to 0, stored in descending order. LoadGrades keeps
                // this order for predefined lists, while GetMarkName re-sorts by value, so the
                // order here only affects callers that show the list as it is. Several name calls
                // here, such as qt(), GetString161(), qr() and qn(), also name the same values in
                // other schemas, so changing one StringTable entry changes every schema that uses
                // it.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahQ(), 15, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahq(), 14, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahR(), 13, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahr(), 12, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahS(), 11, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahs(), 10, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahT(), 9, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aht(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahU(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.SJ(), 0, StringTable.GetString34()));

                // 16 graded rows plus 48 padding rows gives 64.
                for (var i = 0; i < 48; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == AUSTRIA_1_5)
            {
                // Five whole grades from 1 to 5 with 59 padding rows, for 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));

                for (var i = 0; i < 59; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == AUSTRIA_1_5_T)
            {
                // The same fourteen rows that open GERMANY_1_6, from 0.7 to 5, without the 5.3 and
                // 6 rows. With 50 padding rows the list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahp(), 0.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qO(), 1.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qo(), 1.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qp(), 2.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qQ(), 2.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qR(), 3.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString200(), 3.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qS(), 4.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qs(), 4.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));

                for (var i = 0; i < 50; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == ENGLAND_A_F)
            {
                // Four rows valued 4 down to 1, then two rows that both have value 0. Because the
                // two zero rows share a value, GetMarkName's search by value cannot tell them
                // apart.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.zY(), 4, StringTable.GetString34()));

                l.Add(new MarkSchemaGrade(schemaId, StringTable.zF(), 3, StringTable.GetString34()));

                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAa(), 2, StringTable.GetString34()));

                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahu(), 1, StringTable.GetString34()));

                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAb(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahV(), 0, StringTable.GetString34()));


                // 6 graded rows plus 58 padding rows gives 64.
                for (var i = 0; i < 58; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == GERMANY_HALBE_NOTEN)
            {
                // Eleven rows from 1 to 6 in half steps. These names (ahv, ahW, ahw, ahX, ahx) are
                // reused for the same half-step values in FRANCE_10, FRANCE_20 and
                // GERMANY_VIERTEL_NOTEN.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahv(), 1.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahW(), 2.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahw(), 3.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahX(), 4.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahx(), 5.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));

                // 11 graded rows plus 53 padding rows gives 64.
                for (var i = 0; i < 53; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == ENGLAND_A_F_T)
            {
                // The values run 4, 4, 3.7, 3.3, 3, 2.7, 2.3, 2, 1.7, 1, 0, 0. The first two rows
                // carry different names with the same value 4, and the last two share 0. A lookup
                // by value can therefore return only one name from each such pair. With 52 padding
                // rows the list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahY(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.zY(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahy(), 3.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahZ(), 3.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.zF(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahz(), 2.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIA(), 2.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAa(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIa(), 1.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahu(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAb(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahV(), 0, StringTable.GetString34()));

                for (var i = 0; i < 52; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == ENGLAND_A_G)
            {
                // Values 5 down to 1 each have one name, followed by four names that all carry
                // value 0. GetMarkName can reach only one of those four by value.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIB(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.zY(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.zF(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAa(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahu(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aAb(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahV(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIb(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ZK(), 0, StringTable.GetString34()));

                for (var i = 0; i < 55; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == ENGLAND_1a_8c)
            {
                // All twenty-four rows carry value 0. Their names separate them in a list, but
                // GetMarkName's value search cannot choose among them. With 40 padding rows the
                // list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIC(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIc(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aID(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aId(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIE(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIe(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIF(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIf(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIG(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIg(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIH(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIh(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aII(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIi(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIJ(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIj(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIK(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIk(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIL(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIl(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIM(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIm(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIN(), 0, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIn(), 0, StringTable.GetString34()));

                for (var i = 0; i < 40; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            // Eleven rows from 10 down to 0, reusing the names of GERMANY_1_15 for 10 to 0. With
            // 53 padding rows the list has 64 entries.
            if (schemaId == NETHERLANDS_1_10)
            {
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahs(), 10, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahT(), 9, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aht(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahU(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.SJ(), 0, StringTable.GetString34()));

                for (var i = 0; i < 53; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == ITALY_1_10)
            {
                // Thirty-eight rows from 10 down to 0.75 in quarter steps. Whole values reuse the
                // names seen in other schemas, and the quarter values have their own calls. With
                // 26 padding rows the list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahs(), 10, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIO(), 9.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIo(), 9.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIP(), 9.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahT(), 9, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIp(), 8.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIQ(), 8.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIq(), 8.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aht(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIR(), 7.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIr(), 7.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIS(), 7.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahU(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIs(), 6.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIT(), 6.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIt(), 6.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIU(), 5.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIu(), 5.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qs(), 5.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qT(), 4.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIV(), 4.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString200(), 4.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qS(), 3.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIv(), 3.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qQ(), 3.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qR(), 2.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIW(), 2.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qo(), 2.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qp(), 1.75F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIw(), 1.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahp(), 1.25F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qO(), 0.75F, StringTable.GetString34()));

                for (var i = 0; i < 26; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == GERMANY_ZEHNTEL)
            {
                // A float counter from 10 to 64 inclusive gives 55 rows, valued 1.0 to 6.4 in
                // tenths. For example, i = 23 gives value 2.3F and name
                // (2.3F).ToString(CurrentCulture). The name therefore depends on the current
                // culture's decimal separator. There are no padding rows here, so the list has 55
                // entries rather than 64.
                for (var i = 10F; i <= 64; i++)
                {
                    // Name and value come from the same float i / 10, so each name shows exactly
                    // the value it is stored with.
                    l.Add(new MarkSchemaGrade(schemaId, (i / 10).ToString(CultureInfo.CurrentCulture), i / 10, StringTable.GetString34()));
                }
            }

            if (schemaId == FRANCE_10)
            {
                // Twenty-one rows from 10 down to 0 in half steps. With the 47 padding rows below,
                // the list has 68 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahs(), 10, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIX(), 9.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahT(), 9, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIx(), 8.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aht(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIY(), 7.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahU(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIy(), 6.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahx(), 5.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahX(), 4.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahw(), 3.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahW(), 2.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                // 0.5F + 1 is folded to 1.5F at compile time, the same value GERMANY_HALBE_NOTEN
                // gives its ahv() row.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahv(), 0.5F + 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIZ(), 0.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.SJ(), 0, StringTable.GetString34()));

                for (var i = 0; i < 47; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == FRANCE_20)
            {
                // Forty-one rows from 20 down to 0 in half steps. From 15 downward it reuses the
                // names of GERMANY_1_15 for whole values and those of FRANCE_10 for halves. With
                // 27 padding rows the list has 68 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIz(), 20, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiA(), 19.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ws(), 19, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aia(), 18.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiB(), 18, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aib(), 17.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiC(), 17, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aic(), 16.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiD(), 16, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aid(), 15.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahQ(), 15, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiE(), 14.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahq(), 14, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aie(), 13.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahR(), 13, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiF(), 12.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahr(), 12, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aif(), 11.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahS(), 11, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiG(), 10.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahs(), 10, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIX(), 9.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahT(), 9, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIx(), 8.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aht(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIY(), 7.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahU(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIy(), 6.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahx(), 5.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahX(), 4.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahw(), 3.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahW(), 2.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahv(), 0.5F + 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIZ(), 0.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.SJ(), 0, StringTable.GetString34()));

                for (var i = 0; i < 27; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == GERMANY_VIERTEL_NOTEN)
            {
                // Twenty-one graded rows combine the thirds of GERMANY_1_6 with the halves of
                // GERMANY_HALBE_NOTEN, from 0.7 to 6. Two unnamed rows and 41 padding rows follow,
                // for 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahp(), 0.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qO(), 1.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahv(), 1.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qo(), 1.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qp(), 2.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahW(), 2.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qQ(), 2.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qR(), 3.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahw(), 3.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString200(), 3.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qS(), 4.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahX(), 4.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qs(), 4.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qT(), 5.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ahx(), 5.5F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                // Like the padding, these rows use StringTable.GetString34() as their name, so
                // GetAvailableGrades removes them.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                for (var i = 0; i < 41; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                }
            }

            if (schemaId == GERMANY_1_6_p)
            {
                // Sixteen rows from 1 to 6 in steps of about a third, ending with 5.3, 5.7 and 6,
                // followed by one unnamed row. Adding 47 padding rows gives 64.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qn(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qO(), 1.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qo(), 1.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qP(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qp(), 2.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qQ(), 2.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qq(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qR(), 3.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString200(), 3.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qr(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qS(), 4.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qs(), 4.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString161(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qT(), 5.3F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aIt(), 5.7F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.qt(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));

                for (var i = 0; i < 47; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == HAMBURG_E1_G2p_G6)
            {
                // Twenty-five rows stepping by about a third, from 0.66 to 8.33, then 9. The
                // thirds are rounded to two places, so 1.33F is not 4/3. A quantifier of 4.0/3
                // therefore misses an exact match in GetMarkName and is resolved by distance. With
                // 39 padding rows the list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aig(), 0.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiH(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aih(), 1.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiI(), 1.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aii(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiJ(), 2.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aij(), 2.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiK(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aik(), 3.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiL(), 3.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ail(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiM(), 4.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aim(), 4.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiN(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ain(), 5.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiO(), 5.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aio(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiP(), 6.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aip(), 6.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiQ(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiq(), 7.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiR(), 7.66F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.air(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiS(), 8.33F, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ais(), 9, StringTable.GetString34()));

                for (var i = 0; i < 39; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == HAMBURG_E1_G2_G6)
            {
                // Nine whole grades from 1 to 9 with the same names as the matching rows of
                // HAMBURG_E1_G2p_G6. With 55 padding rows the list has 64 entries.
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiH(), 1, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aii(), 2, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiK(), 3, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ail(), 4, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiN(), 5, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aio(), 6, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.aiQ(), 7, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.air(), 8, StringTable.GetString34()));
                l.Add(new MarkSchemaGrade(schemaId, StringTable.ais(), 9, StringTable.GetString34()));

                for (var i = 0; i < 55; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, StringTable.GetString34(), 0F, StringTable.GetString34()));
                }
            }

            if (schemaId == USERDEFINED)
            {
                // Sixty-three rows named "0" to "62", each valued at its own number. There are no
                // padding rows.
                for (var i = 0; i < 63; i++)
                {
                    l.Add(new MarkSchemaGrade(schemaId, i + "", i, StringTable.GetString34()));

                }
            }
            // Stored rows are not consulted here. The result depends only on schemaId and on what
            // StringTable returns.
            return l;
        }

        /// <summary>
        /// returns a list of avaiable grades the teacher can set for a given schema
        /// </summary>
        /// <param name="schema">the schema</param>
        /// <param name="isPredefShema">indicates whether the current schema is a predefined one</param>
        /// <returns>list of available grades</returns>
        public IEnumerable<MarkSchemaGrade> LoadGrades(int schema, out bool isPredefShema)
        {
            // Stored rows for the schema take precedence over the built-in list as a whole and are
            // never merged with it. They are ordered by Id, whereas a built-in list keeps the
            // order in which GetPredefinedSchema added its rows.
            IEnumerable<MarkSchemaGrade> l = FindAll(dao => dao.markschema == schema).OrderBy(_i => _i.Id);

            // The out flag is true only when nothing is stored for the schema. This includes
            // unknown ids, whose built-in list is empty and so ends up holding just the
            // not-available grade.
            isPredefShema = false;
            if (!l.Any())
            {
                isPredefShema = true;
                l = GetPredefinedSchema(schema);
            }

            // The check is by name against NotAvailableMarkName, so a stored list that already
            // contains that name gets no second copy. When the grade is appended, it always comes
            // last.
            if (l.All(s => s.Markname != NotAvailableMarkName))
            {
                l = l.Concat(new[] { CreateNotAvailableMark() });
            }

            return l;
        }

        /// <summary>
        /// The same list as LoadGrades with the flag discarded, so padding rows and the
        /// not-available grade are still included.
        /// </summary>
        public IEnumerable<MarkSchemaGrade> GetGrades(int schema)
        {
            bool isPR;
            return LoadGrades(schema, out isPR);
        }

        /// <summary>
        /// returns a list of available grades
        /// </summary>
        /// <param name="schema">the schema to get grading schema</param>
        /// <returns>list of available grades</returns>
        public IEnumerable<MarkSchemaGrade> GetAvailableGrades(int schema)
        {
            // Removes every entry named StringTable.GetString34(), which covers all padding and
            // unnamed rows. Entries with any other name, including the not-available grade, pass
            // through, so the result is what callers can offer for selection.
            return GetGrades(schema).Where(schema1 => schema1.Markname != StringTable.GetString34());
        }

        /// <summary>
        /// converts a numeric grade to a textual grade, e.g. 4.0 => 2+
        /// </summary>
        /// <param name="schemaId">the grading schema</param>
        /// <param name="quantifier">the numerical grade</param>
        /// <returns>the textual grade</returns>
        public string GetMarkName(int schemaId, double quantifier)
        {
            try
            {
                // NaN and infinity skip the search, where every comparison with NaN is false. Such
                // a value is returned as its own text instead of a grade name.
                if (double.IsNaN(quantifier) || double.IsInfinity(quantifier))
                {
                    return quantifier.ToString(CultureInfo.CurrentCulture);
                }
                // The grades are sorted by value and de-duplicated on Markvalue, so their indexes
                // line up with the sorted, distinct value list that is searched on the next line.
                // Where several names share a value, as the zero rows of ENGLAND_A_G do, only one
                // of them can be returned.
                var marks = DataCommands.DistinctBy(GetAvailableGrades(schemaId).OrderBy(s => s.Markvalue), s => (double)s.Markvalue).ToList();
                if (marks.Count == 0)
                {
                    // Reached when filtering leaves no grade at all; the number is then formatted
                    // with a pattern from StringTable.aiT().
                    return quantifier.ToString(StringTable.aiT());
                }
                // The quantifier is narrowed to float before the search because Markvalue is
                // stored as a float. Example: 2.3 becomes 2.2999999523…, which equals (double)2.3F
                // and so finds the 2.3F row exactly, where the unnarrowed 2.3 would not.
                var idx = marks.Select(s => (double)s.Markvalue).Distinct().ToList().BinarySearch((float)quantifier);
                if (idx >= 0)
                {
                    return marks[idx].Markname;
                }

                // A failed BinarySearch returns the bitwise complement of the index of the next
                // larger value. Complementing and then subtracting one gives the index of the
                // largest value below the quantifier. Example: searching 2.5 in 1, 2, 3, 4, 5, 6
                // gives ~2, so idx becomes 1 and points at 2.
                idx = ~idx;
                idx--;
                // The quantifier is below every value, so the smallest grade is returned rather
                // than indexing before the start.
                if (idx == -1)
                {
                    return marks[0].Markname;
                }
                // The quantifier is above every value, so the largest grade is returned. Because
                // of this check, idx + 1 below always exists.
                if (idx == marks.Count - 1)
                {
                    return marks[idx].Markname;
                }

                var lower = marks[idx];
                var upper = marks[idx + 1];

                // Both distances are positive: the quantifier lies above lower and below upper.
                var lowerDist = quantifier - lower.Markvalue;
                var upperDist = (quantifier - upper.Markvalue) * (-1);

                // The comparison is strict, so a tie goes to the upper value. Example: 2.5 between
                // 2 and 3 gives distances of 0.5 and 0.5 and returns the grade for 3. The Hamburg
                // example 4.0/3 lies 0.0033 above 1.33 and 0.3267 below 1.66, so it returns the
                // 1.33 grade.
                if (lowerDist < upperDist)
                {
                    return lower.Markname;
                }

                return upper.Markname;
            }
            catch (System.Exception ex)
            {
                // Any exception is turned into its message text and returned where a grade name
                // would be. Callers receive a string either way.
                return ex.Message;
            }
        }

        /// <summary>
        /// Copies the five fields one to one. A field added to MarkSchemaGrade or
        /// MarkSchemaGradeRow has to be added here and in CreateEntity to survive a save and
        /// reload.
        /// </summary>
        protected override void CopyEntityToRow(MarkSchemaGrade a, MarkSchemaGradeRow b)
        {
            b._id = a.Id;
            b.markname = a.Markname;
            b.markvalue = a.Markvalue;
            b.markdescription = a.Markdescription;
            b.markschema = a.Markschema;
        }

        /// <summary>
        /// The reverse of CopyEntityToRow: it builds an entity from a stored row. LoadGrades'
        /// FindAll results depend on this when it filters by the row's markschema.
        /// </summary>
        protected override MarkSchemaGrade CreateEntity(MarkSchemaGradeRow entity)
        {
            return new MarkSchemaGrade
            {
                Id = entity._id,
                Markname = entity.markname,
                Markvalue = entity.markvalue,
                Markdescription = entity.markdescription,
                Markschema = entity.markschema
            };
        }

        /// <summary>
        /// The name LoadGrades uses both to detect and to create the not-available grade, fixed
        /// once when the type is initialised.
        /// </summary>
        public static string NotAvailableMarkName => nV;

        // The names callers use for the methods above.
        public string GetMarkLetter(int schemaId, double value) => GetMarkName(schemaId, value);
        /// <summary>
        /// Same result as GetMarkLetter, including the exception-message and NaN behaviour of
        /// GetMarkName.
        /// </summary>
        public string CalculateMark(int schemaId, double value) => GetMarkName(schemaId, value);
        /// <summary>
        /// Returns the unfiltered list, with padding rows and the not-available grade, unlike the
        /// two members after it.
        /// </summary>
        public IEnumerable<MarkSchemaGrade> Get(int schema) => GetGrades(schema);
        /// <summary>
        /// Returns only the selectable grades, with padding and unnamed rows removed.
        /// </summary>
        public IEnumerable<MarkSchemaGrade> GetCurrentMarkschemaEntries(int schema) => GetAvailableGrades(schema);
        /// <summary>
        /// Identical to GetCurrentMarkschemaEntries.
        /// </summary>
        public IEnumerable<MarkSchemaGrade> readMarkschemaMarks(int schema) => GetAvailableGrades(schema);
    }
}
