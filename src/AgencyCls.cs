/*
 * Stores and reads sign agency records through one shared LINQ to SQL data context, scoping
 * listings and name lookups to the company id held in PublicFunction. Saving updates or inserts
 * depending on the incoming id, and name lookups match trimmed, upper-cased names.
 */
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public class AgencyCls
    {
        /// <summary>
        /// Every method queries and submits through this one static context, so entities it loads
        /// stay tracked between calls.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        public static int SaveAgency(AgencyVM agency)
        {
            // A positive id means an existing row; zero or negative creates a new one. First
            // throws if the id has no row.
            if (agency.Id > 0)
            {
                var agencyentity =
                    db.TblSignAgencies.First(x => x.Id == agency.Id);
                agencyentity.AgencyName = agency.AgencyName;
                // An update also moves the record to the current company.
                agencyentity.CompanyId = PublicFunction.CompanyId;
                agencyentity.Notes = agency.Notes;
                db.SubmitChanges();
            }
            else
            {
                var agencyentity = new TblSignAgency
                {
                    AgencyName = agency.AgencyName,
                    CompanyId = PublicFunction.CompanyId,
                    Notes = agency.Notes
                };
                db.TblSignAgencies.InsertOnSubmit(agencyentity);
                db.SubmitChanges();
            }

            // Both branches return 0, so callers never receive the new row's id.
            return 0;
        }

        public static bool AgencyExist(string AgencyName)
        {
            // Matching ignores case and surrounding spaces, e.g. " north" matches "NORTH".
            return db.TblSignAgencies.Any(
                x => x.AgencyName.Trim().ToUpper() == AgencyName.Trim().ToUpper() &&
                     x.CompanyId == PublicFunction.CompanyId);
        }

        public static AgencyVM GetAgency(int agencyId)
        {
            // Not filtered by company; returns null when no row has the id.
            var agency =
                db.TblSignAgencies.Where(x => x.Id == agencyId)
                    .Select(cc => new AgencyVM
                    {
                        Id = cc.Id,
                        AgencyName = cc.AgencyName,
                        Notes = cc.Notes
                    }).FirstOrDefault();

            return agency;
        }

        public static int RemoveAgency(int agencyId)
        {
            // First throws when the id is missing, before anything is deleted.
            var entityagency =
                db.TblSignAgencies.First(x => x.Id == agencyId);

            db.TblSignAgencies.DeleteOnSubmit(entityagency);
            db.SubmitChanges();

            return 0;
        }

        public static List<AgencyVM> GetAgencies()
        {
            var agency = db.TblSignAgencies.Where(cc => cc.CompanyId == PublicFunction.CompanyId)
                .Select(cc => new AgencyVM
                {
                    Id = cc.Id,
                    AgencyName = cc.AgencyName,
                    Notes = cc.Notes
                }).ToList();

            return agency;
        }

        public static List<string> GetAgencyNames()
        {
            var agency = db.TblSignAgencies.Where(ag => ag.CompanyId == PublicFunction.CompanyId)
                .Select(ag => ag.AgencyName)
                .ToList();

            return agency;
        }

        public static int GetAgencyIdByName(string agencyname)
        {
            // The existence check keeps First from throwing; 0 signals no match.
            if (AgencyExist(agencyname))
                return
                    db.TblSignAgencies.First(
                        x =>
                            x.AgencyName.Trim().ToUpper() == agencyname.Trim().ToUpper() &&
                            x.CompanyId == PublicFunction.CompanyId)
                        .Id;
            return 0;
        }
    }
}
