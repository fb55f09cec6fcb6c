/*
 * Shapes for ID card JSON read and written through Newtonsoft.Json: a token wrapper, the card with
 * its contact options, pin level and number, a user-picker list, and an update payload for a
 * contact's avatars. Every property in the first six classes has a JsonProperty attribute that
 * fixes its JSON key, so renaming those properties does not change the wire format. The last class
 * has no attributes and matches keys by property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace com.elvatec.android.Activities.NewHome.Dto
{
    public class TokenDto
    {
        [JsonProperty("token")]
        public string Token { get; set; }
    }

    public class IdCardDto
    {
        [JsonProperty("contactOptions")]
        public List<IdCardContactDto> Contacts { get; set; }


        [JsonProperty("pinLevel")]
        public int PinLevel { get; set; }

        [JsonProperty("iboNumber")]
        public long IBO { get; set; }
    }

    public class IdCardContactDto
    {

        [JsonProperty("QUALENIANumber")]
        public int QUALENIANumber { get; set; }


        [JsonProperty("Name")]
        public string Name { get; set; }


        [JsonProperty("AvatarUrl")]
        public string AvatarUrl { get; set; }


        [JsonProperty("AvatarOriginalUrl")]
        public string AvatarOriginalUrl { get; set; }


        /// <summary>
        /// Bound to the JSON key "Position", so this property's name differs from the key it reads
        /// and writes.
        /// </summary>
        [JsonProperty("Position")]
        public string Primary { get; set; }

        [JsonProperty("IsCurrent")]
        public bool IsCurrent { get; set; }
    }

    public class IdCardSelectUser
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("options")]
        public List<IdCardSelectUserOption> Options { get; set; }
    }

    public class IdCardSelectUserOption
    {
        [JsonProperty("ContactId")]
        public int ContactId { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("AvatarUrl")]
        public string AvatarUrl { get; set; }
    }

    public class IdCardUpdateContact
    {
        [JsonProperty("QUALENIANumber")]
        public int QUALENIANumber { get; set; }


        [JsonProperty("Avatar")]
        public string Avatar { get; set; }


        [JsonProperty("AvatarOriginal")]
        public string AvatarOriginal { get; set; }
    }

    // deserializing these seperately because its gonna be a mess
    public class AccountExtraData
    {
        /// <summary>
        /// Without JsonProperty attributes, these three strings bind by property name under
        /// Newtonsoft's default matching.
        /// </summary>
        public string MgmtAccessLevel { get; set; }

        public string AvailableAppShelves { get; set; }

        public string EnabledAppShelves { get; set; }
    }
}
