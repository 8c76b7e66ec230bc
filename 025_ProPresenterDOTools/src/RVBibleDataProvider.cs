/*
 * Builds SQL text for a SQLite Bible database and runs it through an RVDB provider, returning
 * readers, data sets, a scalar-derived value or a single row. The constructor stores the
 * connection string and obtains the provider once; every query method then goes through that
 * provider. The tables are linked by keys: each verse's ZTOCHAPTER matches a chapter's Z_PK, and
 * each chapter's ZTOBOOK matches a book's Z_PK. Most "chapter" and "book" arguments are therefore
 * those keys, not display numbers. Numeric inputs are checked with IsNumber before they are placed
 * into SQL, and text inputs go through EscapeText.
 */
using System;
using System.Data;
using ProPresenter.DO.DBEngine.Enum;
using ProPresenter.DO.DBEngine;

namespace ProPresenter.DO.Tools
{
    public class RVBibleDataProvider
    {
        /// <summary>
        /// Obtained once, in the constructor; every public method except GetBibleData checks it for
        /// null before building a query.
        /// </summary>
        private RVDB DBProvider { get; set; }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RVBibleDataProvider"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public RVBibleDataProvider(string connectionString)
        {
            // This assignment must come before GetDBProvider, which reads ConnectionString;
            // setting ConnectionString later does not replace the provider, because nothing else
            // in the class calls GetDBProvider.
            this.ConnectionString = connectionString;
            this.GetDBProvider();
        }

        /// <summary>
        /// Gets the database provider.
        /// </summary>
        private void GetDBProvider()
        {
            // The provider type is fixed to SQLite, so the SQL below uses SQLite syntax and the
            // Core Data style table names of that file.
            DBProvider = RVDBManager.GetDataAccessLayer(DataProviderType.SqlLite, this.ConnectionString);
        }

        /// <summary>
        /// Determines whether the value is a whole number that can be placed in a query.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static bool IsNumber(string value)
        {
            long number;
            // Uses the default integer parsing rules, so a leading sign and surrounding spaces are
            // accepted: "12", "-3" and " 7 " pass, while "", null, "1.5" and "3a" fail.
            return long.TryParse(value, out number);
        }

        /// <summary>
        /// Escapes the value for use inside a quoted SQL text literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string EscapeText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal; for
            // example, Lord's becomes Lord''s. A null value is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Determines whether all chapters and verses of the query input are numbers.
        /// </summary>
        /// <param name="queryInput">The query input.</param>
        /// <returns></returns>
        private static bool HasNumericValues(RVBibleQueryInput queryInput)
        {
            // Every chapter entry must parse, because CreateQuery places each entry straight into
            // a WHERE clause; a null entry fails IsNumber and so fails this check.
            foreach (string chapter in queryInput.Chapters)
            {
                if (!IsNumber(chapter))
                {
                    return false;
                }
            }

            // The verse bounds are optional, so they are checked only when present; an empty
            // VerseStart or VerseEnd is accepted here and handled by the branches of CreateQuery.
            if (!string.IsNullOrEmpty(queryInput.VerseStart) && !IsNumber(queryInput.VerseStart))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(queryInput.VerseEnd) && !IsNumber(queryInput.VerseEnd))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the verse.
        /// </summary>
        /// <param name="chapter">The chapter.</param>
        /// <param name="verse">The verse.</param>
        /// <returns></returns>
        public IDataReader GetVerse(string chapter, string verse)
        {
            IDataReader returnVal = null;
            // Returns null unless a provider exists and both arguments parse as whole numbers; an
            // empty string is already rejected by the explicit checks.
            if (DBProvider != null && !chapter.Equals(string.Empty) && !verse.Equals(string.Empty) && IsNumber(chapter) && IsNumber(verse))
            {
                // The chapter argument is matched against ZTOCHAPTER, so it must be the chapter's
                // Z_PK key, such as one returned by GetChaptersIndex, not its chapter number.
                string selectVerseSQL = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + chapter + " and ZVERSE_NUMBER = " + verse;
                try
                {
                    // Any exception from the provider leaves returnVal null, so callers see a null
                    // reader both when the input is rejected and when the query fails.
                    returnVal = DBProvider.ExecuteDataReader(selectVerseSQL);
                }
                catch(Exception ex)
                {

                }
            }

            return returnVal;
        }

        /// <summary>
        /// Gets the bible text for the given book, chapter, and verse range.
        /// </summary>
        /// <param name="queryInput">The query input.</param>
        /// <returns></returns>
        public IDataReader GetData(RVBibleQueryInput queryInput)
        {
            IDataReader dataReader = null;
            // CreateQuery returns an empty string for input it cannot turn into a query, and that
            // empty string is still passed to the provider here.
            if (DBProvider != null && queryInput != null)
            {
                string selectTextSQL = CreateQuery(queryInput);
                try
                {
                    dataReader = DBProvider.ExecuteDataReader(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return dataReader;
        }

        /// <summary>
        /// Creates the query.
        /// </summary>
        /// <param name="queryInput">The query input.</param>
        /// <returns></returns>
        private string CreateQuery(RVBibleQueryInput queryInput)
        {
            string query = string.Empty;
            // Requires at least one chapter, with all chapters and any verse bounds numeric;
            // otherwise the method returns the empty string.
            if (queryInput != null && queryInput.Chapters.Count > 0 && HasNumericValues(queryInput))
            {
                // Picks the query shape from the number of chapter keys in the list: one, two, or
                // three and more.
                switch (queryInput.Chapters.Count)
                {
                    case 1: //Only one chapter
                        // The VerseStart and VerseEnd values decide the case. Both set selects an
                        // inclusive range. Neither set selects the whole chapter. Only VerseStart
                        // set selects that single verse. Only VerseEnd set matches no branch and
                        // leaves the query empty.
                        if (!queryInput.VerseStart.Equals(string.Empty) && !queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Display the given verse range.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                    " and ZVERSE_NUMBER >= " + queryInput.VerseStart + " and ZVERSE_NUMBER <= " + queryInput.VerseEnd +
                                                    " ORDER BY ZVERSE_NUMBER";
                        }
                        else if (queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Getting whole chapter - Don't have verse range.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER  = "
                                    + queryInput.Chapters[0] + " ORDER BY ZVERSE_NUMBER";
                        }
                        else if (!queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Display only the verse given as VerseStart.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                    " and ZVERSE_NUMBER >= " + queryInput.VerseStart + " and ZVERSE_NUMBER <= " + queryInput.VerseStart +
                                                    " ORDER BY ZVERSE_NUMBER";
                        }
                        break;

                    // Two chapter keys are queried separately and joined with UNION. The literal
                    // SORTCOLUMN values 1 and 2 put the first chapter's rows before the second's.
                    // The column name comes from the first SELECT. As in case 1, a VerseEnd
                    // without a VerseStart matches no branch.
                    case 2: //Two chapters
                        // Example: Chapters ["40","41"] with VerseStart "20" and VerseEnd "5"
                        // gives verses 20 and later of key 40, then verses up to 5 of key 41.
                        if (!queryInput.VerseStart.Equals(string.Empty) && !queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Display the given verse range.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                   " and ZVERSE_NUMBER >= " + queryInput.VerseStart +
                                                   " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,2 from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[1] +
                                                   " and ZVERSE_NUMBER <= " + queryInput.VerseEnd +
                                                   " ORDER BY SORTCOLUMN";
                        }
                        else if (queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Getting whole chapter - Don't have verse range.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                   " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,2 from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[1] +
                                                   " ORDER BY SORTCOLUMN";
                        }
                        else if (!queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            //Display from VerseStart to the end of the second chapter.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                   " and ZVERSE_NUMBER >= " + queryInput.VerseStart +
                                                   " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,2 from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[1] +
                                                   " ORDER BY SORTCOLUMN";
                        }
                        break;

                    default: //More than two chapters.
                        // Shared by the branches below. Each branch appends one UNION SELECT per
                        // chapter that it adds in full.
                        string tempQueryStr = string.Empty;
                        if (!queryInput.VerseStart.Equals(string.Empty) && !queryInput.VerseEnd.Equals(string.Empty))
                        {
                            // Only the inner chapters are added whole, because the first and last
                            // chapters have verse bounds. With four chapters, i runs 1 and 2,
                            // which gives sort values 2 and 3.
                            for (int i = 1; i < queryInput.Chapters.Count - 1; i++)
                            {
                                tempQueryStr = tempQueryStr + " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT," + (i + 1).ToString() + " from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[i];
                            }

                            // The first chapter starts at VerseStart with sort value 1, and the
                            // last chapter ends at VerseEnd with sort value equal to Count. With
                            // four chapters, the sort values run 1, 2, 3, 4 in list order.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                    " and ZVERSE_NUMBER >= " + queryInput.VerseStart +
                                                    tempQueryStr +
                                                    " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT," + queryInput.Chapters.Count.ToString() + " from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[queryInput.Chapters.Count - 1] +
                                                    " and ZVERSE_NUMBER <= " + queryInput.VerseEnd +
                                                    " ORDER BY SORTCOLUMN";

                        }
                        else if (queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            // With no verse bounds, every chapter after the first is added whole.
                            // For three chapters, i runs 1 and 2, which gives sort values 2 and 3.
                            for (int i = 1; i < queryInput.Chapters.Count; i++)
                            {
                                tempQueryStr = tempQueryStr + " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT," + (i + 1).ToString() + " from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[i];
                            }

                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                    tempQueryStr +
                                                    " ORDER BY SORTCOLUMN";

                        }
                        else if (!queryInput.VerseStart.Equals(string.Empty) && queryInput.VerseEnd.Equals(string.Empty))
                        {
                            // With only VerseStart given, every chapter after the first is added
                            // in full, so the loop runs up to Count.
                            for (int i = 1; i < queryInput.Chapters.Count; i++)
                            {
                                tempQueryStr = tempQueryStr + " UNION Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT," + (i + 1).ToString() + " from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[i];
                            }

                            // Only the first chapter is bounded, from VerseStart onward, and the
                            // chapters in tempQueryStr follow it in list order through SORTCOLUMN.
                            query = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,1 as SORTCOLUMN from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where ZTOCHAPTER = " + queryInput.Chapters[0] +
                                                    " and ZVERSE_NUMBER >= " + queryInput.VerseStart +
                                                    tempQueryStr +
                                                    " ORDER BY SORTCOLUMN";

                        }
                        break;
                }
            }

            // The result is empty when a guard fails or no branch matched, for example when
            // VerseEnd is set without VerseStart.
            return query;
        }

        /// <summary>
        /// Gets the books collection.
        /// </summary>
        /// <returns></returns>
        public DataSet GetBooksCollection()
        {
            DataSet resultDataSet = null;
            if (DBProvider != null)
            {
                // Returns each book's name and Z_PK key in ZBOOK_INDEX order. The Z_PK values are
                // the book keys that GetChaptersCollection and GetChapterCount expect.
                string selectTextSQL = "Select ZBOOK_NAME,Z_PK,ZBOOK_INDEX from ZBOOK ORDER BY ZBOOK_INDEX";
                try
                {
                    resultDataSet = DBProvider.ExecuteDataSet(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return resultDataSet;
        }

        /// <summary>
        /// Gets the absolute index from Index.
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <returns></returns>
        public long GetAbsoluteIndexFromIndex(long bookIndex)
        {
            long returnVal = -1;
            if (DBProvider != null)
            {
                // Maps a book's ZBOOK_INDEX position to its Z_PK key. The result is -1 when there
                // is no provider or when the query throws.
                string selectTextSQL = "Select Z_PK from ZBOOK WHERE ZBOOK_INDEX = " + bookIndex.ToString();
                try
                {
                    // The cast requires the scalar to be a boxed long. A null result, where no
                    // book has that index, or any other type throws inside the try, so the method
                    // returns -1.
                    returnVal = (long)DBProvider.ExecuteScalar(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return returnVal;
        }

        /// <summary>
        /// Gets the chapters collection.
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <returns></returns>
        public IDataReader GetChaptersCollection(long bookIndex)
        {
            IDataReader dataReader = null;
            if (DBProvider != null)
            {
                // bookIndex is matched against ZTOBOOK, so it is the book's Z_PK key, such as one
                // from GetAbsoluteIndexFromIndex. Each row pairs a chapter number with its chapter
                // key.
                string selectTextSQL = "Select ZCHAPTER_NUMBER, Z_PK from ZCHAPTER WHERE ZTOBOOK = " + bookIndex.ToString();
                try
                {
                    dataReader = DBProvider.ExecuteDataReader(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return dataReader;
        }

        /// <summary>
        /// Gets the chapters index.
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <param name="chapterIx">The chapter number.</param>
        /// <returns></returns>
        public IDataReader GetChaptersIndex(string bookIndex, int chapterIx)
        {
            IDataReader dataReader = null;
            // Only bookIndex needs the numeric check, because chapterIx is an int and its ToString
            // always yields digits with an optional sign.
            if (DBProvider != null && IsNumber(bookIndex))
            {
                // Turns a book key and a chapter number into the chapter's Z_PK key. That key is
                // what GetVerse, GetVerseCount and the Chapters list of RVBibleQueryInput use.
                string selectTextSQL = "Select Z_PK from ZCHAPTER WHERE ZTOBOOK = " + bookIndex + " and ZCHAPTER_NUMBER = " + chapterIx.ToString();
                try
                {
                    dataReader = DBProvider.ExecuteDataReader(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return dataReader;
        }

        /// <summary>
        /// Gets the search results.
        /// </summary>
        /// <param name="searchText">The search text.</param>
        /// <returns></returns>
        public IDataReader GetSearchResults(string searchText)
        {
            IDataReader dataReader = null;
            if (DBProvider != null)
            {
                // The search text is normalized before it is escaped. The query then applies an
                // SQL function named RVSQLiteHelper to each verse's content, so both sides are
                // compared in the same form. If the connection has no such function, SQLite
                // reports an error and the method returns null.
                searchText = RVSQLiteHelper.NormalizeAccentedChar(searchText);
                // LIKE with % on both sides matches the text anywhere in the verse. The fifth
                // column, ZBOOK_INDEX, lets callers order or group hits by book position.
                string selectTextSQL = "Select ZBOOK.ZBOOK_NAME,ZCHAPTER.ZCHAPTER_NUMBER,ZVERSE.ZVERSE_NUMBER,ZVERSE.ZVERSE_CONTENT,ZBOOK.ZBOOK_INDEX from ZVERSE LEFT JOIN ZCHAPTER ON ZVERSE.ZTOCHAPTER = ZCHAPTER.Z_PK LEFT JOIN ZBOOK ON ZCHAPTER.ZTOBOOK = ZBOOK.Z_PK where RVSQLiteHelper(ZVERSE_CONTENT) LIKE '%" + EscapeText(searchText) + "%'";
                try
                {
                    dataReader = DBProvider.ExecuteDataReader(selectTextSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return dataReader;
        }

        /// <summary>
        /// Gets the total verse count in a chapter.
        /// </summary>
        /// <param name="chapterIndex">Index of the chapter.</param>
        /// <returns></returns>
        public IDataReader GetVerseCount(string chapterIndex)
        {
            IDataReader returnVal = null;
            if (DBProvider != null && IsNumber(chapterIndex))
            {
                // The reader holds a single row with a single column, the number of verses whose
                // ZTOCHAPTER equals the given chapter key.
                string selectVerseCountSQL = "Select COUNT(*) from ZVERSE where ZTOCHAPTER = " + chapterIndex;

                try
                {
                    returnVal = DBProvider.ExecuteDataReader(selectVerseCountSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return returnVal;
        }
	
        /// <summary>
        /// Gets the total chapters count in a book.
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <returns></returns>
        public IDataReader GetChapterCount(string bookIndex)
        {
            IDataReader returnVal = null;
            if (DBProvider != null && IsNumber(bookIndex))
            {
                // Counts the chapter rows linked to the given book key and returns that count as a
                // one-row, one-column reader.
                string selectTotalChapterCountSQL = "Select COUNT(*) from ZCHAPTER WHERE ZTOBOOK = " + bookIndex;

                try
                {
                    returnVal = DBProvider.ExecuteDataReader(selectTotalChapterCountSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return returnVal;
        }

        /// <summary>
        /// Checks whether the book exists.
        /// </summary>
        /// <param name="bookName">Name of the book.</param>
        /// <returns></returns>
        public bool BookExists(string bookName)
        {
            bool returnVal = false;
            if (DBProvider != null)
            {
                // The name must match ZBOOK_NAME exactly after the quotes are escaped;
                // ValidateQueryInput relies on this check.
                string selectBookNameSQL = "Select * from ZBOOK where ZBOOK_NAME = '" + EscapeText(bookName) + "'";

                try
                {
                    // Any non-null scalar counts as a match, meaning at least one book row was
                    // returned. An exception leaves the result false.
                    if (DBProvider.ExecuteScalar(selectBookNameSQL) != null)
                    {
                        returnVal = true;
                    }
                }
                catch (Exception ex)
                {

                }
            }

            return returnVal;
        }

        /// <summary>
        /// Gets the book.
        /// </summary>
        /// <param name="bookName">Name of the book.</param>
        /// <returns></returns>
        public IDataReader GetBook(string bookName)
        {
            IDataReader returnVal = null;
            if (DBProvider != null)
            {
                // Uses the same exact-name match as BookExists, but returns the reader over the
                // full matching rows, with every ZBOOK column, instead of a flag.
                string selectBookNameSQL = "Select * from ZBOOK where ZBOOK_NAME = '" + EscapeText(bookName) + "'";

                try
                {
                    returnVal = DBProvider.ExecuteDataReader(selectBookNameSQL);
                }
                catch (Exception ex)
                {

                }
            }

            return returnVal;
        }

        /// <summary>
        /// Gets the bible data.
        /// </summary>
        /// <returns>
        /// DataRow object which having the following values:
        /// ZBIBLE_REGISTRATION_NAME, ZBIBLE_LANGUAGE, ZBIBLE_PUBLISHER, ZBIBLE_NAME, ZBIBLE_COPYRIGHT,
        /// ZBIBLE_REGISTRATION_NUMBER, ZBIBLE_ABBREVIATION, ZBIBLE_CHECKSUM
        /// </returns>
        public DataRow GetBibleData()
        {
            DataSet resultDataSet = null;
            DataRow bibleDetailsRow = null;
            // This method does not check DBProvider for null. With no provider, the call below
            // throws inside the try and the method returns null.
            string selectTextSQL = "Select ZBIBLE_REGISTRATION_NAME,ZBIBLE_LANGUAGE,ZBIBLE_PUBLISHER,ZBIBLE_NAME,ZBIBLE_COPYRIGHT,ZBIBLE_REGISTRATION_NUMBER,ZBIBLE_ABBREVIATION, ZBIBLE_CHECKSUM from ZBIBLE";
            try
            {
                resultDataSet = DBProvider.ExecuteDataSet(selectTextSQL);
            }
            catch (Exception ex)
            {

            }

            // Each level is checked in turn, so a failed query, a data set without tables and an
            // empty table all yield null.
            if (resultDataSet != null)
            {
                if(resultDataSet.Tables.Count > 0)
                {
                    DataTable resultTable = resultDataSet.Tables[0];
                    if(resultTable.Rows.Count > 0)
                    {
                        // Only the first row is used, so a database with several ZBIBLE rows still
                        // reports a single set of details.
                        bibleDetailsRow= resultTable.Rows[0];
                    }
                }
            }

            return bibleDetailsRow;
        }
    }
}
