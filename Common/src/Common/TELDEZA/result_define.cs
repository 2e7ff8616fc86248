/*
 * Declares a flat set of enums whose names all end in Fields, each listing named members and
 * nothing else: no methods, attributes, explicit values or underlying types. Every enum therefore
 * uses int, with its first member at 0 and each later member one higher, so a member's number is
 * its position in its list. Inserting, removing or reordering a member shifts the number of every
 * member after it, while renaming one changes only what ToString and Enum.Parse see. Every enum
 * opens with Id or ID, so that member is 0 in each, but enums remain distinct types and need a
 * cast to mix.
 */
namespace Common.TELDEZA
{
    /// <summary>
    /// Thirty-one members: Id at 0, then six groups of five per seat slot in the same order, so
    /// group n starts at 1 + 5 × (n − 1). For seat 3 that gives Seat3Type = 11 and MaxPriceOfSeat3
    /// = 15; the last member, MaxPriceOfSeat6, is 30.
    /// </summary>
    public enum arena_ticketsetFields
    {
            Id,
            Seat1Type,
            StandardNumberOfSeat1,
            MinPriceOfSeat1,
            RecPriceOfSeat1,
            MaxPriceOfSeat1,
            Seat2Type,
            StandardNumberOfSeat2,
            MinPriceOfSeat2,
            RecPriceOfSeat2,
            MaxPriceOfSeat2,
            Seat3Type,
            StandardNumberOfSeat3,
            MinPriceOfSeat3,
            RecPriceOfSeat3,
            MaxPriceOfSeat3,
            Seat4Type,
            StandardNumberOfSeat4,
            MinPriceOfSeat4,
            RecPriceOfSeat4,
            MaxPriceOfSeat4,
            Seat5Type,
            StandardNumberOfSeat5,
            MinPriceOfSeat5,
            RecPriceOfSeat5,
            MaxPriceOfSeat5,
            Seat6Type,
            StandardNumberOfSeat6,
            MinPriceOfSeat6,
            RecPriceOfSeat6,
            MaxPriceOfSeat6,
    }
    /// <summary>
    /// Two members only, Id at 0 and AttendancePara at 1.
    /// </summary>
    public enum attendanceFields
    {
            Id,
            AttendancePara,
    }
    /// <summary>
    /// Four members numbered 0 to 3 in the order shown, ending with IncreasedPER at 3.
    /// </summary>
    public enum autobidFields
    {
            Id,
            PriceRange,
            IncreasedAmount,
            IncreasedPER,
    }
    /// <summary>
    /// After Id at 0 and TeamName, TeamLogo, Active and Division at 1 to 4, the five position names
    /// PG to C take 5 to 9 and their Sub counterparts take 10 to 14 in the same order, so each Sub
    /// member is its base member plus 5: SF is 7 and SFSub is 12.
    /// </summary>
    public enum autobotsFields
    {
            Id,
            TeamName,
            TeamLogo,
            Active,
            Division,
            PG,
            SG,
            SF,
            PF,
            C,
            PGSub,
            SGSub,
            SFSub,
            PFSub,
            CSub,
    }
    /// <summary>
    /// Id is 0 and Name is 1, then two ColorShift pairs fill 2 to 5 and seven Part pairs follow,
    /// where PartTypeN is 4 + 2N and PartRangeN is 5 + 2N; PartType4 is 12, and PartRange7 closes
    /// the list at 19.
    /// </summary>
    public enum avatar_playerFields
    {
            Id,
            Name,
            ColorShiftType1,
            ColorShiftRange1,
            ColorShiftType2,
            ColorShiftRange2,
            PartType1,
            PartRange1,
            PartType2,
            PartRange2,
            PartType3,
            PartRange3,
            PartType4,
            PartRange4,
            PartType5,
            PartRange5,
            PartType6,
            PartRange6,
            PartType7,
            PartRange7,
    }
    /// <summary>
    /// The digits inside member names are not their values: Value4 is 5, Value5 is 6, Value6 is 7,
    /// and Value7 sits further down at 11, after Start, End and Time at 8 to 10. The list ends with
    /// PlayerMoveTime at 25.
    /// </summary>
    public enum ball_moveFields
    {
            Id,
            Name,
            Probability,
            Distance,
            Scale,
            Value4,
            Value5,
            Value6,
            Start,
            End,
            Time,
            Value7,
            Roll,
            AllTime,
            Max,
            BackCentreSpeed,
            BackCentreSpeed1,
            FastOrSlow,
            MovePointValue1,
            MovePointSpeed,
            MovePointSpeed1,
            Hand,
            PlayerMoveRadius,
            Point,
            PlayerMoveSpeed,
            PlayerMoveTime,
    }
    public enum basemerchandisingFields
    {
            Id,
            LeagueLevelPara,
    }
    /// <summary>
    /// Four members from Id at 0 to Standard_ticket_price at 3.
    /// </summary>
    public enum baseticketFields
    {
            Id,
            IntensityStandard,
            TStandardNumberOfSeat,
            Standard_ticket_price,
    }
    /// <summary>
    /// Both block enums have three members with Chance at 2; the two Chance members belong to
    /// different types and compare equal only after a cast to int.
    /// </summary>
    public enum block_angleFields
    {
            Id,
            Angle,
            Chance,
    }
    public enum block_distanceFields
    {
            Id,
            Distance,
            Chance,
    }
    /// <summary>
    /// Spelled ID rather than Id; C# identifiers are case-sensitive, so any lookup by name,
    /// including Enum.Parse without ignoreCase, must use this spelling. Members run from ID at 0 to
    /// Number1 at 3.
    /// </summary>
    public enum bonus_listFields
    {
            ID,
            Type1,
            Tid1,
            Number1,
    }
    /// <summary>
    /// Twenty-four members: Id, Desc, SkillID and Dividend at 0 to 3, then ten Skill/Weight pairs
    /// where SkillN is 2 + 2N and WeightN is 3 + 2N; Skill1 is 4, Weight1 is 5 and Weight10 is 23.
    /// </summary>
    public enum cal_player_constantFields
    {
            Id,
            Desc,
            SkillID,
            Dividend,
            Skill1,
            Weight1,
            Skill2,
            Weight2,
            Skill3,
            Weight3,
            Skill4,
            Weight4,
            Skill5,
            Weight5,
            Skill6,
            Weight6,
            Skill7,
            Weight7,
            Skill8,
            Weight8,
            Skill9,
            Weight9,
            Skill10,
            Weight10,
    }
    /// <summary>
    /// Members run 0 to 11 in the order shown; the digits in Price_1 and Price_10 are part of the
    /// names, whose values are 4 and 5.
    /// </summary>
    public enum campusFields
    {
            Id,
            RookieLevel,
            LevelName,
            LevelDesc,
            Price_1,
            Price_10,
            potential_min,
            potential_max,
            first_pick,
            pic_path,
            VisibleType,
            VisibleCondition,
    }
    /// <summary>
    /// BonusId1 to BonusId3 take 3 to 5 and Para1 to Para6 take 6 to 11, so ParaN is N + 5.
    /// </summary>
    public enum challenge_bonusFields
    {
            ID,
            Serial,
            Chance,
            BonusId1,
            BonusId2,
            BonusId3,
            Para1,
            Para2,
            Para3,
            Para4,
            Para5,
            Para6,
    }
    public enum challenge_cityFields
    {
            Id,
            cityName,
            countryID,
    }
    /// <summary>
    /// The five start members occupy 3 to 7 in the order PG, SG, SF, PF, C, the same order as the
    /// position names in autobotsFields but at different numbers: PG is 5 there while startPG is 3
    /// here. Home ends the list at 13.
    /// </summary>
    public enum challenge_enemyFields
    {
            Id,
            Name,
            PlayerId,
            startPG,
            startSG,
            startSF,
            startPF,
            startC,
            TeamIcon,
            OffensiveId,
            DefensiveId,
            Chemical,
            Base,
            Home,
    }
    public enum challenge_payFields
    {
            Id,
            money,
    }
    /// <summary>
    /// After Id at 0, forty-one name pairs follow with the ID member first: pair k has its ID
    /// member at 2k − 1 and its plain member at 2k, so SpeedID is 1, Speed is 2, and TransitionID
    /// and Transition are 81 and 82. Type, GameshapeMin and GameshapeMax follow at 83 to 85, and
    /// adding a pair anywhere but after them shifts their numbers.
    /// </summary>
    public enum challenge_playerFields
    {
            Id,
            SpeedID,
            Speed,
            StrengthID,
            Strength,
            InsideShotID,
            InsideShot,
            JumpShot2ID,
            JumpShot2,
            JumpShot3ID,
            JumpShot3,
            PullupID,
            Pullup,
            InsideDefID,
            InsideDef,
            OutsideDefID,
            OutsideDef,
            DrivingID,
            Driving,
            LayupID,
            Layup,
            HandingID,
            Handing,
            PassingID,
            Passing,
            PassVisonID,
            PassVison,
            ShotContestID,
            ShotContest,
            ReboundingID,
            Rebounding,
            ShootTimeID,
            ShootTime,
            ShotIQID,
            ShotIQ,
            DefenceIQID,
            DefenceIQ,
            StaminaID,
            Stamina,
            BoxOutID,
            BoxOut,
            FreeThrowID,
            FreeThrow,
            StealID,
            Steal,
            BlockID,
            Block,
            AttackFoulID,
            AttackFoul,
            DefendFoulID,
            DefendFoul,
            DunkID,
            Dunk,
            HookID,
            Hook,
            FadeAwayID,
            FadeAway,
            BankShotID,
            BankShot,
            ReactID,
            React,
            SpaceOutID,
            SpaceOut,
            HelpDefenceID,
            HelpDefence,
            ChargeID,
            Charge,
            FastBreakID,
            FastBreak,
            OffballID,
            Offball,
            PickRollID,
            PickRoll,
            DrawFoulID,
            DrawFoul,
            ScreenID,
            Screen,
            OffensiveReboundID,
            OffensiveRebound,
            FakeID,
            Fake,
            TransitionID,
            Transition,
            Type,
            GameshapeMin,
            GameshapeMax,
    }
    /// <summary>
    /// Eighteen members: the five AnalysisID/AnalysisData pairs fill 7 to 16, with AnalysisIDN at 5
    /// + 2N and AnalysisDataN at 6 + 2N, and Achive closes the list at 17.
    /// </summary>
    public enum challenge_requireFields
    {
            Id,
            Type,
            Target,
            Playertype,
            Determine,
            Number,
            Position,
            AnalysisID1,
            AnalysisData1,
            AnalysisID2,
            AnalysisData2,
            AnalysisID3,
            AnalysisData3,
            AnalysisID4,
            AnalysisData4,
            AnalysisID5,
            AnalysisData5,
            Achive,
    }
    public enum challenge_teamFields
    {
            Id,
            Name,
    }
    /// <summary>
    /// The first-name and last-name enums share one shape, numbered 0 to 2, but their third members
    /// carry different names, Frequency1 and Frequency2, both with value 2.
    /// </summary>
    public enum chinese_player_first_namesFields
    {
            Id,
            FirstName,
            Frequency1,
    }
    public enum chinese_player_last_namesFields
    {
            Id,
            LastName,
            Frequency2,
    }
    /// <summary>
    /// Here the digits do match the values: Type1 is 1 and Type2 is 2, with score at 3.
    /// </summary>
    public enum choose_typeFields
    {
            Id,
            Type1,
            Type2,
            score,
    }
    /// <summary>
    /// Also spelled ID; Para1 to Para3 take 4 to 6, after BonusId at 3.
    /// </summary>
    public enum commercial_bonusFields
    {
            ID,
            Serial,
            Chance,
            BonusId,
            Para1,
            Para2,
            Para3,
    }
    /// <summary>
    /// Four members, ID, Number, Star and Times, at 0 to 3.
    /// </summary>
    public enum commercial_levelFields
    {
            ID,
            Number,
            Star,
            Times,
    }
    /// <summary>
    /// Every contest_ and expectation_ enum in this namespace has exactly Id at 0 and Percentage at
    /// 1; each is its own type, so a value of one cannot be passed where another is expected
    /// without a cast.
    /// </summary>
    public enum contest_drivingFields
    {
            Id,
            Percentage,
    }
    public enum contest_insideshotFields
    {
            Id,
            Percentage,
    }
    public enum contest_insideshot_expectationFields
    {
            Id,
            Percentage,
    }
    public enum contest_jumpshot2Fields
    {
            Id,
            Percentage,
    }
    public enum contest_jumpshot2_expectationFields
    {
            Id,
            Percentage,
    }
    public enum contest_jumpshot3Fields
    {
            Id,
            Percentage,
    }
    public enum contest_jumpshot3_expectationFields
    {
            Id,
            Percentage,
    }
    public enum contest_layupFields
    {
            Id,
            Percentage,
    }
    /// <summary>
    /// Twenty-three members ending with Real_name at 22; the five AvatarType/Value pairs fill 7 to
    /// 16, so Value1 is 8 and Value5 is 16, unrelated to the same-named members of other enums.
    /// </summary>
    public enum countryFields
    {
            Id,
            Name,
            ShortName,
            TimeDifference,
            Zone,
            PlayerFirstName,
            PlayerLastName,
            AvatarType1,
            Value1,
            AvatarType2,
            Value2,
            AvatarType3,
            Value3,
            AvatarType4,
            Value4,
            AvatarType5,
            Value5,
            NationalFlag,
            DefaultLanguage,
            EnglishName,
            Continent,
            Continent_name,
            Real_name,
    }
    /// <summary>
    /// Sixteen members from Id at 0 to MaxY at 15; the bounds MinX, MaxX, MinY and MaxY take 12 to
    /// 15 in that order.
    /// </summary>
    public enum court_zoneFields
    {
            Id,
            Name,
            Court,
            ZoneRadius1,
            ZoneRadius2,
            ZoneAngle1,
            ZoneAngle2,
            NearbyZone,
            CenterRadius,
            CenterAngle,
            CenterX,
            CenterY,
            MinX,
            MaxX,
            MinY,
            MaxY,
    }
    /// <summary>
    /// Win members take 1 and 2 and lose members take 3 and 4, money before diamond in each.
    /// </summary>
    public enum cup_bonusFields
    {
            Id,
            MoneyBonus_Win,
            DiamondBonus_Win,
            MoneyBonus_Lose,
            DiamondBonus_Lose,
    }
    public enum cup_bonus_configFields
    {
            Id,
            BonusPara,
            DiamondPara,
    }
    public enum cup_national_playoffFields
    {
            Id,
            Round,
            Group,
            Winnerid,
            Home,
            Road,
            Date,
    }
    /// <summary>
    /// Three Home/Road pairs fill 1 to 6, with MatchNHome at 2N − 1 and MatchNRoad at 2N, so
    /// Match2Home is 3; Date follows at 7.
    /// </summary>
    public enum cup_national_scheduleFields
    {
            Id,
            Match1Home,
            Match1Road,
            Match2Home,
            Match2Road,
            Match3Home,
            Match3Road,
            Date,
    }
    public enum cup_typeFields
    {
            Id,
            Name,
            OpenCup,
            Symbol,
            Value,
            TeamCount,
    }
    /// <summary>
    /// The digit suffixes do not track values: HelpDefenceDivisor is 1 but HelpDefenceDivisor2 is
    /// 3, after HelpDefenceIndex at 2. Basenumber1 to Basenumber4 take 4 to 7 and MaxHelper is 8.
    /// </summary>
    public enum defencehelpFields
    {
            Id,
            HelpDefenceDivisor,
            HelpDefenceIndex,
            HelpDefenceDivisor2,
            Basenumber1,
            Basenumber2,
            Basenumber3,
            Basenumber4,
            MaxHelper,
    }
    public enum defencetypeFields
    {
            Id,
            ShotName,
            DistanceMin,
            StaminaCostN,
            DefenceFreezeJ,
            StaminaCostJ,
            DefenceTimeJ,
    }
    /// <summary>
    /// This enum and the morale one below share the names Id, Key and Effect, but Key is 2 here and
    /// 1 there, while Effect is 3 in both; casting this Key to the morale type gives 2, which there
    /// is Color.
    /// </summary>
    public enum defensive_intensity_levelFields
    {
            Id,
            Desc,
            Key,
            Effect,
            Morale,
    }
    public enum defensive_intensity_moraleFields
    {
            Id,
            Key,
            Color,
            Effect,
            Value,
    }
    public enum departure_playerFields
    {
            Id,
            SpareMin,
            SpareMax,
            GetHonor,
    }
    /// <summary>
    /// Spelled ID; four members at 0 to 3.
    /// </summary>
    public enum diamondexchangeFields
    {
            ID,
            ExchangeType,
            Bonus,
            Cost,
    }
    /// <summary>
    /// Value1 is 1, one of the few places where a name's digit equals its value.
    /// </summary>
    public enum drawfoulFields
    {
            Id,
            Value1,
    }
    /// <summary>
    /// Same two-member shape as the contest_ enums, with Percentage at 1.
    /// </summary>
    public enum expectation_drivingFields
    {
            Id,
            Percentage,
    }
    public enum expectation_insideshotFields
    {
            Id,
            Percentage,
    }
    public enum expectation_jumpshot2Fields
    {
            Id,
            Percentage,
    }
    public enum expectation_jumpshot3Fields
    {
            Id,
            Percentage,
    }
    public enum expectation_last3Fields
    {
            Id,
            Percentage,
    }
    /// <summary>
    /// Each PlayNChoiceM member has value 2N + M, so Play1Choice1 is 3 and Play2Choice2 is 6, after
    /// PlayType at 1 and Chance at 2.
    /// </summary>
    public enum fastbreakFields
    {
            Id,
            PlayType,
            Chance,
            Play1Choice1,
            Play1Choice2,
            Play2Choice1,
            Play2Choice2,
    }
    public enum filter_keys_nameFields
    {
            ID,
            Content,
    }
    public enum floorballFields
    {
            Id,
            Name,
            Time,
            Attack,
            Defence,
            GetBall,
    }
    /// <summary>
    /// Each Type member is directly followed by its partner: BehaveTimeType and BehaveTime are 2
    /// and 3, BehaveSpeedType and BehaveSpeed are 4 and 5; NextBehave ends the list at 7.
    /// </summary>
    public enum floorball_behaveFields
    {
            Id,
            Behave,
            BehaveTimeType,
            BehaveTime,
            BehaveSpeedType,
            BehaveSpeed,
            BehaveDirection,
            NextBehave,
    }
    /// <summary>
    /// Chance1 to Chance3 take 2 to 4, so ChanceN is N + 1.
    /// </summary>
    public enum floorball_speedFields
    {
            Id,
            Speed,
            Chance1,
            Chance2,
            Chance3,
    }
    public enum floorball_typeFields
    {
            Id,
            Name,
            AttackGetBall,
            DefenceGetBall,
    }
    /// <summary>
    /// Attack1 is 6, one above Attack at 5, followed by Defence at 7 and Distance at 8.
    /// </summary>
    public enum foulFields
    {
            Id,
            Name,
            Type,
            Value1,
            Value2,
            Attack,
            Attack1,
            Defence,
            Distance,
    }
    public enum friendly_bonusFields
    {
            Id,
            Bonus,
    }
    /// <summary>
    /// Spelled ID; five members from 0 to Display_min at 4.
    /// </summary>
    public enum game_newsFields
    {
            ID,
            Box_score_type,
            Weight,
            Power,
            Display_min,
    }
    /// <summary>
    /// WeightN is N + 2, so Weight1 is 3 and Weight5 is 7.
    /// </summary>
    public enum gameshape_changeFields
    {
            Id,
            CurrentShape,
            MinuteLevel,
            Weight1,
            Weight2,
            Weight3,
            Weight4,
            Weight5,
    }
    public enum gameshape_influenceFields
    {
            Id,
            influence,
    }
    public enum gameshape_minute_levelFields
    {
            Id,
            MinuteMin,
            MinuteMax,
    }
    /// <summary>
    /// Games is 1 and Games1 is 2, with Percentage at 3.
    /// </summary>
    public enum gamingFields
    {
            Id,
            Games,
            Games1,
            Percentage,
    }
    public enum gaming_rewardsFields
    {
            Id,
            Rank1,
            Rank2,
            Diamonds,
    }
    /// <summary>
    /// Six leading members, Id to PreferredZone, take 0 to 5, then seventy-six triples follow, each
    /// in ID, MIN, MAX order: triple k starts at 3k + 3, so the Speed triple is 6 to 8 and the
    /// Transition triple, the forty-first, is 126 to 128. The triple that opens with JumpShot2MID
    /// takes 15 to 17.
    /// </summary>
    public enum generate_player_rookieFields
    {
            Id,
            Weight,
            Age,
            HeightMS,
            HeightIS,
            PreferredZone,
            SpeedID,
            SpeedMIN,
            SpeedMAX,
            StrengthID,
            StrengthMIN,
            StrengthMAX,
            InsideShotID,
            InsideShotMIN,
            InsideShotMAX,
            JumpShot2MID,
            JumpShot2MIN,
            JumpShot2MAX,
            JumpShot3ID,
            JumpShot3MIN,
            JumpShot3MAX,
            PullupID,
            PullupMIN,
            PullupMAX,
            InsideDefID,
            InsideDefMIN,
            InsideDefMAX,
            OutsideDefID,
            OutsideDefMIN,
            OutsideDefMAX,
            DrivingID,
            DrivingMIN,
            DrivingMAX,
            LayupID,
            LayupMIN,
            LayupMAX,
            HandingID,
            HandingMIN,
            HandingMAX,
            PassingID,
            PassingMIN,
            PassingMAX,
            PassVisonID,
            PassVisonMIN,
            PassVisonMAX,
            ShotContestID,
            ShotContestMIN,
            ShotContestMAX,
            ReboundingID,
            ReboundingMIN,
            ReboundingMAX,
            ShootTimeID,
            ShootTimeMIN,
            ShootTimeMAX,
            ShotIQID,
            ShotIQMIN,
            ShotIQMAX,
            DefenceIQID,
            DefenceIQMIN,
            DefenceIQMAX,
            StaminaID,
            StaminaMIN,
            StaminaMAX,
            BoxOutID,
            BoxOutMIN,
            BoxOutMAX,
            FreeThrowID,
            FreeThrowMIN,
            FreeThrowMAX,
            StealID,
            StealMIN,
            StealMAX,
            BlockID,
            BlockMIN,
            BlockMAX,
            AttackFoulID,
            AttackFoulMIN,
            AttackFoulMAX,
            DefendFoulID,
            DefendFoulMIN,
            DefendFoulMAX,
            DunkID,
            DunkMIN,
            DunkMAX,
            HookID,
            HookMIN,
            HookMAX,
            FadeAwayID,
            FadeAwayMIN,
            FadeAwayMAX,
            BankShotID,
            BankShotMIN,
            BankShotMAX,
            ReactID,
            ReactMIN,
            ReactMAX,
            SpaceOutID,
            SpaceOutMIN,
            SpaceOutMAX,
            HelpDefenceID,
            HelpDefenceMIN,
            HelpDefenceMAX,
            ChargeID,
            ChargeMIN,
            ChargeMAX,
            FastBreakID,
            FastBreakMIN,
            FastBreakMAX,
            OffballID,
            OffballMIN,
            OffballMAX,
            PickRollID,
            PickRollMIN,
            PickRollMAX,
            DrawFoulID,
            DrawFoulMIN,
            DrawFoulMAX,
            ScreenID,
            ScreenMIN,
            ScreenMAX,
            OffensiveReboundID,
            OffensiveReboundMIN,
            OffensiveReboundMAX,
            FakeID,
            FakeMIN,
            FakeMAX,
            TransitionID,
            TransitionMIN,
            TransitionMAX,
            /// <summary>
            /// The Spare triples continue the same pattern, SpareNID being 126 + 3N, so Spare1ID is
            /// 129 and Spare35MAX is 233.
            /// </summary>
            Spare1ID,
            Spare1MIN,
            Spare1MAX,
            Spare2ID,
            Spare2MIN,
            Spare2MAX,
            Spare3ID,
            Spare3MIN,
            Spare3MAX,
            Spare4ID,
            Spare4MIN,
            Spare4MAX,
            Spare5ID,
            Spare5MIN,
            Spare5MAX,
            Spare6ID,
            Spare6MIN,
            Spare6MAX,
            Spare7ID,
            Spare7MIN,
            Spare7MAX,
            Spare8ID,
            Spare8MIN,
            Spare8MAX,
            Spare9ID,
            Spare9MIN,
            Spare9MAX,
            Spare10ID,
            Spare10MIN,
            Spare10MAX,
            Spare11ID,
            Spare11MIN,
            Spare11MAX,
            Spare12ID,
            Spare12MIN,
            Spare12MAX,
            Spare13ID,
            Spare13MIN,
            Spare13MAX,
            Spare14ID,
            Spare14MIN,
            Spare14MAX,
            Spare15ID,
            Spare15MIN,
            Spare15MAX,
            Spare16ID,
            Spare16MIN,
            Spare16MAX,
            Spare17ID,
            Spare17MIN,
            Spare17MAX,
            Spare18ID,
            Spare18MIN,
            Spare18MAX,
            Spare19ID,
            Spare19MIN,
            Spare19MAX,
            Spare20ID,
            Spare20MIN,
            Spare20MAX,
            Spare21ID,
            Spare21MIN,
            Spare21MAX,
            Spare22ID,
            Spare22MIN,
            Spare22MAX,
            Spare23ID,
            Spare23MIN,
            Spare23MAX,
            Spare24ID,
            Spare24MIN,
            Spare24MAX,
            Spare25ID,
            Spare25MIN,
            Spare25MAX,
            Spare26ID,
            Spare26MIN,
            Spare26MAX,
            Spare27ID,
            Spare27MIN,
            Spare27MAX,
            Spare28ID,
            Spare28MIN,
            Spare28MAX,
            Spare29ID,
            Spare29MIN,
            Spare29MAX,
            Spare30ID,
            Spare30MIN,
            Spare30MAX,
            Spare31ID,
            Spare31MIN,
            Spare31MAX,
            Spare32ID,
            Spare32MIN,
            Spare32MAX,
            Spare33ID,
            Spare33MIN,
            Spare33MAX,
            Spare34ID,
            Spare34MIN,
            Spare34MAX,
            Spare35ID,
            Spare35MIN,
            Spare35MAX,
            /// <summary>
            /// These five trailing members take 234 to 238, ending with AGEMAX; any triple added
            /// before them shifts each by 3.
            /// </summary>
            LeagueLevel,
            BMIMIN,
            BMIMAX,
            AGEMIN,
            AGEMAX,
    }
    /// <summary>
    /// Eight members from Id at 0 to Time at 7, with PlayerId at 1 and Price at 6.
    /// </summary>
    public enum guidance_playerFields
    {
            Id,
            PlayerId,
            CountryId,
            Flag,
            TeamName,
            TeamCountry,
            Price,
            Time,
    }
}
