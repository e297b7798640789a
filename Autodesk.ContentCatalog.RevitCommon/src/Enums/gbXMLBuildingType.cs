/*
 * Defines integer codes for building categories as a single enum, with each member set to one more
 * than the member before it, starting from -2.
 */
namespace Autodesk.ContentCatalog.RevitCommon.Enums
{
    public enum gbXMLBuildingType : int
    {
        /// <summary>
        /// The two negative members sit below the real categories, so AutomotiveFacility lands on 0
        /// and the categories run as zero-based values.
        /// </summary>
        CustomizeBuildingType = -2,
        NoBuildingType = (CustomizeBuildingType+(1)),
        /// <summary>
        /// Each later member adds one, so Office is 18 and Workshop is 32. Inserting or reordering
        /// a member shifts the value of every member after it.
        /// </summary>
        AutomotiveFacility = (NoBuildingType+(1)),
        ConventionCenter = (AutomotiveFacility+(1)),
        Courthouse = (ConventionCenter+(1)),
        DiningBarLoungeOrLeisure = (Courthouse+(1)),
        DiningCafeteriaFastFood = (DiningBarLoungeOrLeisure+(1)),
        DiningFamily = (DiningCafeteriaFastFood+(1)),
        Dormitory = (DiningFamily+(1)),
        ExerciseCenter = (Dormitory+(1)),
        FireStation = (ExerciseCenter+(1)),
        Gymnasium = (FireStation+(1)),
        HospitalOrHealthcare = (Gymnasium+(1)),
        Hotel = (HospitalOrHealthcare+(1)),
        Library = (Hotel+(1)),
        Manufacturing = (Library+(1)),
        Motel = (Manufacturing+(1)),
        MotionPictureTheatre = (Motel+(1)),
        MultiFamily = (MotionPictureTheatre+(1)),
        Museum = (MultiFamily+(1)),
        Office = (Museum+(1)),
        ParkingGarage = (Office+(1)),
        Penitentiary = (ParkingGarage+(1)),
        PerformingArtsTheater = (Penitentiary+(1)),
        PoliceStation = (PerformingArtsTheater+(1)),
        PostOffice = (PoliceStation+(1)),
        ReligiousBuilding = (PostOffice+(1)),
        Retail = (ReligiousBuilding+(1)),
        SchoolOrUniversity = (Retail+(1)),
        SingleFamily = (SchoolOrUniversity+(1)),
        SportsArena = (SingleFamily+(1)),
        TownHall = (SportsArena+(1)),
        Transportation = (TownHall+(1)),
        Warehouse = (Transportation+(1)),
        Workshop = (Warehouse+(1)),
        /// <summary>
        /// This equals 33, the number of members from AutomotiveFacility through Workshop, so it
        /// can serve as their count or as an exclusive upper bound.
        /// </summary>
        NoOfBuildingTypes = (Workshop+(1))
    }
}
