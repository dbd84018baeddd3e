namespace App.Records {
    using Entities;
    using App.Pupils;
    using Flags;
    using System.Linq;
    
    
    public class PersonMapper : EntityRepository<Contact, PersonRow> {
        
        public PersonMapper(AppSession aa) : 
                base(aa) {
        }
        
        public Contact GetById(int aa) {
            return this.FindFirst(person => person._id == aa);
        }
        
        protected override void CopyEntityToRow(Contact aa, PersonRow ab) {
            ab._id = aa.Id;
            ab.lastname = CryptoEngine.DecryptText(aa.Lastname);
            ab.firstname = CryptoEngine.DecryptText(aa.Firstname);
            ab.birthday = aa.Birthday;
            ab.email = CryptoEngine.DecryptText(aa.Email);
            ab.phone = CryptoEngine.DecryptText(aa.Phone);
            ab.street = CryptoEngine.DecryptText(aa.Street);
            ab.streetnumber = CryptoEngine.DecryptText(aa.Streetnumber);
            ab.state = CryptoEngine.DecryptText(aa.State);
            ab.zip = CryptoEngine.DecryptText(aa.Zip);
            ab.city = CryptoEngine.DecryptText(aa.City);
            ab.country = CryptoEngine.DecryptText(aa.Country);
            ab.status = aa.Status;
            ab.pn_px = CryptoEngine.DecryptText(aa.Pn_px);
            ab.pn_ph2 = CryptoEngine.DecryptText(aa.Pn_ph2);
            ab.pn_ph3 = CryptoEngine.DecryptText(aa.Pn_ph3);
            ab.pn_lc = aa.Pn_lc;
            ab.pn_ri = aa.Pn_ri;
            ab.pn_e = ((int)(CryptoEngine.GetKind()));
        }
        
        protected override Contact CreateEntity(PersonRow aa) {
            EncryptionKind ab = ((EncryptionKind)(aa.pn_e));
            IEncryptionService ac = Result.CryptoProvider.OpenStore(BlockCipherMode.Cbc, ab, null);
            return new Contact {
                    Id = aa._id, 
                    Lastname = ac.EncryptText(aa.lastname), 
                    Firstname = ac.EncryptText(aa.firstname), 
                    Birthday = aa.birthday, 
                    Email = ac.EncryptText(aa.email), 
                    Phone = ac.EncryptText(aa.phone), 
                    Street = ac.EncryptText(aa.street), 
                    Streetnumber = ac.EncryptText(aa.streetnumber), 
                    State = ac.EncryptText(aa.state), 
                    Zip = ac.EncryptText(aa.zip), 
                    City = ac.EncryptText(aa.city), 
                    Country = ac.EncryptText(aa.country), 
                    Status = aa.status, 
                    Pn_px = ac.EncryptText(aa.pn_px), 
                    Pn_ph2 = ac.EncryptText(aa.pn_ph2), 
                    Pn_ph3 = ac.EncryptText(aa.pn_ph3), 
                    Pn_lc = aa.pn_lc, 
                    Pn_ri = aa.pn_ri, 
                    EncryptionMode = ab};
        }

        // The names callers use for the base methods.
        public Contact GetPerson(int personId) => GetById(personId);
        public Contact GetSchoolClassPersonById(int personId) => GetById(personId);
        public System.Collections.Generic.IEnumerable<Contact> EnumerateAll() => GetAll();
        public int SaveChanges(Contact person) => Save(person);
        public int RecordNewSchoolClassPerson(Contact person) => Save(person);
    }
}
