/*
 * Reads and writes reference-book records through one shared LINQ to SQL context and copies each
 * TblReferenceBook row into a ReferenceBookVM. The list and name lookups see only rows whose
 * CompanyId equals PublicFunction.CompanyId, while the id lookup matches on RBCID alone. Name
 * matching ignores case and surrounding spaces. SaveReferenceBook updates when RBCID is above zero
 * and inserts otherwise, and GetReferenceBookIdByName returns 0 when no name matches, the same
 * value that makes a save insert.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace GALBERIX
{
    /// <summary>
    /// Static helpers with no instance state; every method goes through the db field below.
    /// </summary>
    public class ReferenceBookCls
    {
        /// <summary>
        /// One context is shared by all calls, so rows it has loaded stay tracked, and each
        /// SubmitChanges writes every pending change on it, not only the caller's.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        public static List<ReferenceBookVM> GetReferenceBooks()
        {
            // The query is deferred, so nothing reaches the database until ToList runs it with the
            // company id current at that moment.
            var lstReferenceBook = from TSL in db.TblReferenceBooks where TSL.CompanyId == PublicFunction.CompanyId select new ReferenceBookVM { RBCID = TSL.RBCID, Author = TSL.Author, Category = TSL.Category, Description = TSL.Description, Edition = TSL.Edition, HardCopyPlace = TSL.HardCopyPlace, Keyword = TSL.Keyword, LocalFileType = TSL.LocalFileType, LocalPath = TSL.LocalPath, Note = TSL.Note, Publisher = TSL.Publisher, ReferenceBook = TSL.ReferenceBook, ReviseDate = TSL.ReviseDate, State = TSL.State, TotalPages = TSL.TotalPages, WebFileType = TSL.WebFileType, WebLocation = TSL.WebLocation };
            return lstReferenceBook.ToList();
        }
        /// <summary>
        /// This Function will fetch all data by ID.
        /// </summary>
        public static ReferenceBookVM GetReferenceBookById(int referencebookId)
        {
            // Returns null when no row has this id; the query has no company filter.
            ReferenceBookVM varReferenceBook = (from TSL in db.TblReferenceBooks where TSL.RBCID == referencebookId select new ReferenceBookVM { RBCID = TSL.RBCID, Author = TSL.Author, Category = TSL.Category, Description = TSL.Description, Edition = TSL.Edition, HardCopyPlace = TSL.HardCopyPlace, Keyword = TSL.Keyword, LocalFileType = TSL.LocalFileType, LocalPath = TSL.LocalPath, Note = TSL.Note, Publisher = TSL.Publisher, ReferenceBook = TSL.ReferenceBook, ReviseDate = TSL.ReviseDate, State = TSL.State, TotalPages = TSL.TotalPages, WebFileType = TSL.WebFileType, WebLocation = TSL.WebLocation }).FirstOrDefault();
            return varReferenceBook;
        }

        /// <summary>
        /// This method will get ReferenceBook by name
        /// </summary>
        /// <param name="ReferenceBookName">ReferenceBook Name</param>
        /// <returns></returns>
        public static ReferenceBookVM GetReferenceBookByName(string ReferenceBookName)
        {
            // Both sides are trimmed and upper-cased, so " algebra " matches "ALGEBRA"; if several
            // rows match, only the first is returned, and null if none do.
            ReferenceBookVM varReferenceBook = (from TSL in db.TblReferenceBooks where TSL.ReferenceBook.Trim().ToUpper() == ReferenceBookName.Trim().ToUpper() && TSL.CompanyId == PublicFunction.CompanyId select new ReferenceBookVM { RBCID = TSL.RBCID, Author = TSL.Author, Category = TSL.Category, Description = TSL.Description, Edition = TSL.Edition, HardCopyPlace = TSL.HardCopyPlace, Keyword = TSL.Keyword, LocalFileType = TSL.LocalFileType, LocalPath = TSL.LocalPath, Note = TSL.Note, Publisher = TSL.Publisher, ReferenceBook = TSL.ReferenceBook, ReviseDate = TSL.ReviseDate, State = TSL.State, TotalPages = TSL.TotalPages, WebFileType = TSL.WebFileType, WebLocation = TSL.WebLocation }).FirstOrDefault();
            return varReferenceBook;
        }
        /// <summary>
        /// This method will get ReferenceBook id by name
        /// </summary>
        /// <param name="ReferenceBookName">ReferenceBook Name</param>
        /// <returns></returns>
        public static int GetReferenceBookIdByName(string ReferenceBookName)
        {
            // Stays 0 when nothing matches, which a caller can pass back as RBCID to make
            // SaveReferenceBook insert a new row.
            int ReferenceBookid = 0;

            // Any runs one query and First below runs a second, so First is reached only after a
            // match was found.
            if (db.TblReferenceBooks.Any(x => x.ReferenceBook.Trim().ToUpper() == ReferenceBookName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId))
            {
                ReferenceBookid = (from TSL in db.TblReferenceBooks where TSL.ReferenceBook.Trim().ToUpper() == ReferenceBookName.Trim().ToUpper() && TSL.CompanyId == PublicFunction.CompanyId select TSL).First().RBCID;

            }
            return ReferenceBookid;
        }

        /// <summary>
        ///Method to update and save ReferenceBook in Database
        /// </summary>
        /// <param name="SD">All fields from SD</param>
        /// <returns>ReferenceBookId</returns>
        public static int SaveReferenceBook(ReferenceBookVM SD)
        {
            int ReferenceBookid = 0;
            // Zero or a negative RBCID takes the insert branch.
            if (SD.RBCID > 0)
            {
                // First throws when no row has this RBCID; the fields are then copied onto the
                // tracked row.
                var TSL = (from row in db.TblReferenceBooks where row.RBCID == SD.RBCID select row).First();

                TSL.ReferenceBook = SD.ReferenceBook;
                // The stored CompanyId is replaced with the current company, whatever it was
                // before.
                TSL.CompanyId = PublicFunction.CompanyId;
                TSL.Edition = SD.Edition;
                TSL.Author = SD.Author;
                TSL.Category = SD.Category;
                TSL.Description = SD.Description;
                TSL.Keyword = SD.Keyword;
                TSL.LocalFileType = SD.LocalFileType;
                TSL.LocalPath = SD.LocalPath;
                TSL.Publisher = SD.Publisher;
                TSL.ReviseDate = SD.ReviseDate;
                TSL.State = SD.State;
                TSL.TotalPages = SD.TotalPages;
                TSL.WebFileType = SD.WebFileType;
                TSL.WebLocation = SD.WebLocation;
                TSL.HardCopyPlace = SD.HardCopyPlace;
                TSL.Note = SD.Note;


                // The tracked row's changed fields are written in this call.
                db.SubmitChanges();
                // The update path returns the id the caller passed in.
                ReferenceBookid = SD.RBCID;
            }
            else
            {
                TblReferenceBook TSL = new TblReferenceBook
                {

                    ReferenceBook = SD.ReferenceBook,
                    CompanyId = PublicFunction.CompanyId,
                    Edition = SD.Edition,
                    Author = SD.Author,
                    Category = SD.Category,
                    Description = SD.Description,
                    Keyword = SD.Keyword,
                    LocalFileType = SD.LocalFileType,
                    LocalPath = SD.LocalPath,
                    Publisher = SD.Publisher,
                    ReviseDate = SD.ReviseDate,
                    State = SD.State,
                    TotalPages = SD.TotalPages,
                    WebFileType = SD.WebFileType,
                    WebLocation = SD.WebLocation,
                    HardCopyPlace = SD.HardCopyPlace,
                    Note = SD.Note

                };

                db.SubmitChanges();
                db.TblReferenceBooks.InsertOnSubmit(TSL);
                // This submit sends the queued insert; the new row's id is then read from TSL and
                // returned.
                db.SubmitChanges();
                ReferenceBookid = TSL.RBCID;
            }
            return ReferenceBookid;

        }
    }
}
