/*
 * Maps between Contact entities and PersonRow storage rows for a repository bound to an
 * AppSession. CopyEntityToRow passes each text field through CryptoEngine.DecryptText and stamps
 * the row with CryptoEngine's current kind. CreateEntity reads that stored kind, opens a service
 * for it, and passes each text column through the service's EncryptText. Id, Birthday, Status,
 * Pn_lc and Pn_ri cross in both directions unchanged. The members at the end only forward to the
 * base lookup and save.
 */
namespace App.Records {
    using Entities;
    using App.Pupils;
    using Flags;
    using System.Linq;
    
    
    public class PersonMapper : EntityRepository<Contact, PersonRow> {
        
        public PersonMapper(AppSession session) : 
                base(session) {
        }
        
        /// <summary>
        /// Filters on the row's _id column, which CopyEntityToRow fills from Contact.Id.
        /// </summary>
        public Contact GetById(int id) {
            return this.FindFirst(person => person._id == id);
        }
        
        protected override void CopyEntityToRow(Contact person, PersonRow row) {
            row._id = person.Id;
            row.lastname = CryptoEngine.DecryptText(person.Lastname);
            row.firstname = CryptoEngine.DecryptText(person.Firstname);
            row.birthday = person.Birthday;
            row.email = CryptoEngine.DecryptText(person.Email);
            row.phone = CryptoEngine.DecryptText(person.Phone);
            row.street = CryptoEngine.DecryptText(person.Street);
            row.streetnumber = CryptoEngine.DecryptText(person.Streetnumber);
            row.state = CryptoEngine.DecryptText(person.State);
            row.zip = CryptoEngine.DecryptText(person.Zip);
            row.city = CryptoEngine.DecryptText(person.City);
            row.country = CryptoEngine.DecryptText(person.Country);
            row.status = person.Status;
            row.pn_px = CryptoEngine.DecryptText(person.Pn_px);
            row.pn_ph2 = CryptoEngine.DecryptText(person.Pn_ph2);
            row.pn_ph3 = CryptoEngine.DecryptText(person.Pn_ph3);
            row.pn_lc = person.Pn_lc;
            row.pn_ri = person.Pn_ri;
            // pn_e records CryptoEngine's kind at write time, not the Contact's EncryptionMode.
            // CreateEntity later reads this value back to choose how to handle the text columns.
            row.pn_e = ((int)(CryptoEngine.GetKind()));
        }
        
        protected override Contact CreateEntity(PersonRow row) {
            // The stored int is cast straight to EncryptionKind with no range check. One service
            // is opened per row, always in CBC mode, and it handles every text field of that row.
            EncryptionKind encryptionKind = ((EncryptionKind)(row.pn_e));
            IEncryptionService encryptionService = Result.CryptoProvider.OpenStore(BlockCipherMode.Cbc, encryptionKind, null);
            // EncryptionMode carries the row's kind into the entity. This is the only place the
            // entity learns how its text fields were produced.
            return new Contact {
                    Id = row._id, 
                    Lastname = encryptionService.EncryptText(row.lastname), 
                    Firstname = encryptionService.EncryptText(row.firstname), 
                    Birthday = row.birthday, 
                    Email = encryptionService.EncryptText(row.email), 
                    Phone = encryptionService.EncryptText(row.phone), 
                    Street = encryptionService.EncryptText(row.street), 
                    Streetnumber = encryptionService.EncryptText(row.streetnumber), 
                    State = encryptionService.EncryptText(row.state), 
                    Zip = encryptionService.EncryptText(row.zip), 
                    City = encryptionService.EncryptText(row.city), 
                    Country = encryptionService.EncryptText(row.country), 
                    Status = row.status, 
                    Pn_px = encryptionService.EncryptText(row.pn_px), 
                    Pn_ph2 = encryptionService.EncryptText(row.pn_ph2), 
                    Pn_ph3 = encryptionService.EncryptText(row.pn_ph3), 
                    Pn_lc = row.pn_lc, 
                    Pn_ri = row.pn_ri, 
                    EncryptionMode = encryptionKind};
        }

        // The names callers use for the base methods.
        public Contact GetPerson(int personId) => GetById(personId);
        public Contact GetSchoolClassPersonById(int personId) => GetById(personId);
        public System.Collections.Generic.IEnumerable<Contact> EnumerateAll() => GetAll();
        /// <summary>
        /// A new person and an existing one go through the same Save call; this class draws no
        /// distinction between them.
        /// </summary>
        public int SaveChanges(Contact person) => Save(person);
        public int RecordNewSchoolClassPerson(Contact person) => Save(person);
    }
}
