namespace FeLib.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class InitialCreate : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202504281736131_InitialCreate"; }
        }

        string IMigrationMetadata.Source
        {
            get { return "AAEAAAD/////AQAAAAAAAAAMAgAAAFdGZUxpYiwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldX" +
                "RyYWwsIFB1YmxpY0tleVRva2VuPW51bGwFAQAAAB5GZUxpYi5NaWdyYXRpb25zLkluaXRpYWxD" +
                "cmVhdGUBAAAABV9UeXBlAh5GZUxpYi5NaWdyYXRpb25zLkluaXRpYWxDcmVhdGUDAAAAAV8BXgFf" +
                "ApQCAAACU60CAAACU68CAAACU7QCAAACU7YCAAACU7gCAAACU7sCAAACU70BCwkCAAAACAAAAAAA" +
                "AAAIAgAAAAcAAAABEDcCAAAABwAAAAEENwIAAAABAAAAAQAAAAEAAAAAAAAAAAMAAAABEDcCAAAA" +
                "AQAAAAQ3AgAAAAAAAAACPAIAAAAPU9sCAAAACQwAAAAJDQAAAAkOAAAACQ8AAAAJEAAAAAkRAAAA" +
                "CRIAAAAJEwAAAAcJCQAAAAMAAP////8BAAD/////BgYUAAAAYlN5c3RlbS5EYXRhLkVudGl0eS5N" +
                "aWdyYXRpb25zLkJ1aWxkZXJzLk1pZ3JhdGlvbkJ1aWxkZXIgUmV0dXJuQWxsPGksaixrLGwsbSxu" +
                "LG8scCxxLHIscyx6LGRpLGRqLGdrPigCAAAAFAAAA3ACAAAAAAAAAEsBAAD/////FiBib29sIGlz" +
                "X2FjdGl2ZUNvbHVtbhoAAAD/////EiBEYXRlVGltZSBkYXRhZWR0Y29sdW1uHgAAAP////8YIERh" +
                "dGVUaW1lIGRhdGVlbGFib3JhdGlvbmRhdGVjb2x1bW4qAAAA/////x4gRGF0ZVRpbWUgZGF0ZXRy" +
                "YW5zbWlzc2lvbnNkYXRhiABTAGkAcwB0AGUAbQAuAEkAbgB0ADMAMgAsACAAbQBzAGMAbwByAGwA" +
                "aQBiAC4ALAAgAFYAZQByAHMAaQBvAG4APQA0AC4AMAAuADAALgAwACwAIABDAHUAbAB0AHUAcgBl" +
                "AD0AbgBlAHUAdAByAGEAbAAsACAAUAB1AGIAbABpAGMASwBlAHkAVABvAGsAZQBuAD0AYgA3ADcA" +
                "YQA1AGMANQA2ADEAOQAzADQAZQAwADgAOQAAAAEAAAAAAAH/////AgAAAAAAAQAAAAltcGFyc2Vy" +
                "bGEaBGFpZGM0BQDQAlN5c3RlbS5JbnQzMiwgbXNjb3JsaWIsIFZlcnNpb249NC4wLjAuMCwgQ3Vs" +
                "dHVyZT1uZXV0cmFsLCBQdWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5BAAAAARtYXh0GFN5" +
                "c3RlbS5JbnQzMiwgbXNjb3JsaWIsIFZlcnNpb249NC4wLjAuMCwgQ3VsdHVyZT1uZXV0cmFsLCBQ" +
                "dWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5CQEAAAAJAgAAAD7///8AAQAAAAAAAAAE////" +
                "/wAAAABofdhTaAXYU2eWAgAAAAAAAFV1/////2N9cNOE/MlTuv4QU7vZdFO5AIiTU8mcZFO9Uv///zl9" +
                "+v//+ULg+wiGRmRnEVw3X7pqxPyaUljUuSBCX5xeRDq4te70t67wNI2U/zqs10LxSMVfNtP6O9K/" +
                "vWy0o8aZRkKiLepZMweDRDJWUXVqt4+psoM2X6kRokhKWVP/ozCXc0xgzLZXXBFxwIhNP4NSN6/h" +
                "dxQXkHtGPTf+Hb2yL0GnFloQ0bP8KrMw9tB4AAAAAGR9UENzrE9E1D9ltenuK06Y6lXxysHkL5fl" +
                "FLctASo9GKAGMltWob43zVEqjphDDMtFsKA8Myw2PTMSojJTWy2ew1KHlBKhZVVzn5VnpAV88Lkz" +
                "osscmpT0tt0cQUdB6jHmA+6jNcexC60yLKzUwEM4UCNRQ2OY/PBq7TxRkEPSEowZxZ4IY4Ppu4ND" +
                "8mm2fNIy/M8RHga0iv/Dm9afOsQBS6mY5p+ZpQYQSJUWMyaNViNeCDiKOZ755PWDA3OyWxTkOUsF" +
                "hHTgr0ima+FB2dUCWrmluBo37CoQx04s5ocN6ok1w77mz6VSRsWg38Ce2V4Og9g4Do/fEC2GE7xA" +
                "Ir9pwAg3gd6t4ypUXoDf+p4MOVZvtbS36jTWfA+IlPe7YW9EexIjXChFTslUFclAEDulZpDd2gXb" +
                "0NsVg1PebF/wZ+arP8FL/dIXRRaHHQhD9i73JonAi4FbnJjPtrjm9Tjt3OHYtT9DyDXOWro/QDgh" +
                "VCP5kDT8Qsblf/nA9gOLwj6FTwuVuC6j27YnP5mR5O+Uq7QIezlWuvJO7/NT8t94pqMMf+usz3Cn" +
                "lRu7xh4JrgAAAAAJqUle+z8PyaQ9kyB3z/dAuUBpBusLN0i3PyOW6U20TbHNSf3o8ogniM+YPoQJ" +
                "Fo3avOnW7ZbZmtIJ9+YzYFAeWCU6tLPBrASuqJwNcsi0cXm2itGT9v5p8N0qXDv5dAf9lYOL1IpP" +
                "6ypTiWSNqTzgv+7Wv2P4eZGvJk/CE5BU6ikg49BA6kawmMwxQYChOSd/Gtjlt4wfDO/RSr+bawvz" +
                "g9+aAd/U6aN6n+AJZ122Ns6bh7nr6sIFB2llEyOtsnrMhwoFj134I3VyaCN76K5g5s4ALUt18E6+" +
                "U4LAcj4YaTqjIFjC9puDFfju3gtSQuU6i+noDIkOjKaYBFWsAgAAAAsAAAALAAAABQEAAAAUAAAD" +
                "cAIAAAAAAAAA////O////0AAAACwAAAAsgAAAAkGAAAAEAYAAAAAAAApAAH/////SWkgV0NSRzEh" +
                "FmdfbnVtZXJvZG9jdW1lbnRvZmlzY2FsZWxlX4YABAAAAE4AREEgUkVFUwAAAAAAhgADAAAAWgBJ" +
                "RABoAGkAdgBpAGQAZQBuAGQAbwAgAGkAbABoAGEAbwB0AGkAdgBvAHcAdwB3AEgAYQB0AGcAdQBp" +
                "AHAAbQBlAG4AdABvAGX/////ASAgSWQgZGwgZG9jdW1lbnRvIG5lbGxhIHRhYmVsbGEgaWQg+P///8+s" +
                "I2YgUmVsIC0gVHJhbnNtaXNzaW9ucyB2YWwpAP////9SSWQgZiA8LS0gVHJhbnNtaXNzaW9ucyB2YWwp" +
                "AP////9FSWQgZiA8LS0gVHJhbnNtaXNzaW9ucyBpbnN0P/////9XCmIxMCBGb3JlaWduIEtleSB2" +
                "ZXJzbyAhzgRkYXRhfHNFbnR6dGk9c3N0PwEAAAAWAAAAAD/////JSAAA1+QCJhhZR8mJ/EAJ/YAA" +
                "/yAAsPAANfECsPIANfNnJ/kAAMSAAGcnxQAArP//////c7EhdG9uAAAAFMsAAb7+PM4WONBqB4gl" +
                "psoA/Ev/////dl9SYWNjb2ds/////wH4APsAeACaBrCwYr/9pv0G+gL/AKb+A/0AMAD8AHgCYQky" +
                "DpsGhAHcztI/c037AA8UAAAARCAAAF4kYQhZLT/8/////0jBAQJJ/3z/AMz/iP8zAP///5///wII" +
                "HgCsDI//AO7uAC/eR/wgIKUAbt6p+z0g+gABIKf7IBY45cz6yCChiDDcJqbOFpaI75QcIA8cAP//" +
                "/wgAAQAAAAAAAAAAAgAA//4AAAAAAQABAPsj5v8AMAj//wAAAAAAAAAAAADCaPqwS0cLmvYpcN/r" +
                "CZKoK1MIIg8APALPAfr//wAAAAQAAgAAAQQCCpwAAAcIAHgADI//AO79AC/eRyAgIKUK/kBvftUN" +
                "+gABIF8HIEImqBaWiPDcJqYKJtysBtEO/7pAEUAHAAANZG8aXwd9FvV8CQClT1sH6ABlAAAHCAAA" +
                "AAAAAQAAAAAAAAAAAAECAgAAAAg+/P//////S4AAAOf8z9RotbLYXIcAABWB////V4pJWquqQkSq" +
                "A9T5////BgMEAAR8DQB8DAAADYZRrqu6BGYfbwDyFBUaNYEAAAd///8aZwlnBmsDbOPMBxkSGRKv" +
                "a31uCD4Db3oIL4F75m8TbxUIIAiOE8st76kuI7CoD6lCc3IHASHCCT78///////3yF8cABHEH9C3" +
                "WleLOyZ95O0AAGePAEDIALAkKhdpKCwKNH9fEeMz2dZw0FcAWCEbt330VPT4iQCCCUz6jBI4D88e" +
                "C6dyAFl2OetR4QVP8V97NQ8EVKSwCP0AQAQABAAwFmaB/6v9wP3iBg= [truncated]";
            }
        }

        string IMigrationMetadata.Target
        {
            get { return "AAEAAAD/////AQAAAAAAAAAMAgAAAFdGZUxpYiwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldX" +
                "RyYWwsIFB1YmxpY0tleVRva2VuPW51bGwFAQAAAB5GZUxpYi5NaWdyYXRpb25zLkluaXRpYWxD" +
                "cmVhdGUBAAAABV9UeXBlAh5GZUxpYi5NaWdyYXRpb25zLkluaXRpYWxDcmVhdGUDAAAAAV8BXgFf" +
                "ApQCAAACU60CAAACU68CAAACU7QCAAACU7YCAAACU7gCAAACU7sCAAACU70BCwkCAAAACAAAAAAA" +
                "AAAIAgAAAAcAAAABEDcCAAAABwAAAAEENwIAAAABAAAAAQAAAAEAAAAAAAAAAAMAAAABEDcCAAAA" +
                "AQAAAAQ3AgAAAAAAAAACPAIAAAAPU9sCAAAACQwAAAAJDQAAAAkOAAAACQ8AAAAJEAAAAAkRAAAA" +
                "CRIAAAAJEwAAAAcJCQAAAAMAAP////8BAAD/////BgYUAAAAYlN5c3RlbS5EYXRhLkVudGl0eS5N" +
                "aWdyYXRpb25zLkJ1aWxkZXJzLk1pZ3JhdGlvbkJ1aWxkZXIgUmV0dXJuQWxsPGksaixrLGwsbSxu" +
                "LG8scCxxLHIscyx6LGRpLGRqLGdrPigCAAAAFAAAA3ACAAAAAAAAAEsBAAD/////FiBib29sIGlz" +
                "X2FjdGl2ZUNvbHVtbhoAAAD/////EiBEYXRlVGltZSBkYXRhZWR0Y29sdW1uHgAAAP////8YIERh" +
                "dGVUaW1lIGRhdGVlbGFib3JhdGlvbmRhdGVjb2x1bW4qAAAA/////x4gRGF0ZVRpbWUgZGF0ZXRy" +
                "YW5zbWlzc2lvbnNkYXRhiABTAGkAcwB0AGUAbQAuAEkAbgB0ADMAMgAsACAAbQBzAGMAbwByAGwA" +
                "aQBiAC4ALAAgAFYAZQByAHMAaQBvAG4APQA0AC4AMAAuADAALgAwACwAIABDAHUAbAB0AHUAcgBl" +
                "AD0AbgBlAHUAdAByAGEAbAAsACAAUAB1AGIAbABpAGMASwBlAHkAVABvAGsAZQBuAD0AYgA3ADcA" +
                "YQA1AGMANQA2ADEAOQAzADQAZQAwADgAOQAAAAEAAAAAAAH/////AgAAAAAAAQAAAAltcGFyc2Vy" +
                "bGEaBGFpZGM0BQDQAlN5c3RlbS5JbnQzMiwgbXNjb3JsaWIsIFZlcnNpb249NC4wLjAuMCwgQ3Vs" +
                "dHVyZT1uZXV0cmFsLCBQdWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5BAAAAARtYXh0GFN5" +
                "c3RlbS5JbnQzMiwgbXNjb3JsaWIsIFZlcnNpb249NC4wLjAuMCwgQ3VsdHVyZT1uZXV0cmFsLCBQ" +
                "dWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5CQEAAAAJAgAAAD7///8AAQAAAAAAAAAE////" +
                "/wAAAABofdhTaAXYU2eWAgAAAAAAAFV1/////2N9cNOE/MlTuv4QU7vZdFO5AIiTU8mcZFO9Uv///zl9" +
                "+v//+ULg+wiGRmRnEVw3X7pqxPyaUljUuSBCX5xeRDq4te70t67wNI2U/zqs10LxSMVfNtP6O9K/" +
                "vWy0o8aZRkKiLepZMweDRDJWUXVqt4+psoM2X6kRokhKWVP/ozCXc0xgzLZXXBFxwIhNP4NSN6/h" +
                "dxQXkHtGPTf+Hb2yL0GnFloQ0bP8KrMw9tB4AAAAAGR9UENzrE9E1D9ltenuK06Y6lXxysHkL5fl" +
                "FLctASo9GKAGMltWob43zVEqjphDDMtFsKA8Myw2PTMSojJTWy2ew1KHlBKhZVVzn5VnpAV88Lkz" +
                "osscmpT0tt0cQUdB6jHmA+6jNcexC60yLKzUwEM4UCNRQ2OY/PBq7TxRkEPSEowZxZ4IY4Ppu4ND" +
                "8mm2fNIy/M8RHga0iv/Dm9afOsQBS6mY5p+ZpQYQSJUWMyaNViNeCDiKOZ755PWDA3OyWxTkOUsF" +
                "hHTgr0ima+FB2dUCWrmluBo37CoQx04s5ocN6ok1w77mz6VSRsWg38Ce2V4Og9g4Do/fEC2GE7xA" +
                "Ir9pwAg3gd6t4ypUXoDf+p4MOVZvtbS36jTWfA+IlPe7YW9EexIjXChFTslUFclAEDulZpDd2gXb" +
                "0NsVg1PebF/wZ+arP8FL/dIXRRaHHQhD9i73JonAi4FbnJjPtrjm9Tjt3OHYtT9DyDXOWro/QDgh" +
                "VCP5kDT8Qsblf/nA9gOLwj6FTwuVuC6j27YnP5mR5O+Uq7QIezlWuvJO7/NT8t94pqMMf+usz3Cn" +
                "lRu7xh4JrgAAAAAJqUle+z8PyaQ9kyB3z/dAuUBpBusLN0i3PyOW6U20TbHNSf3o8ogniM+YPoQJ" +
                "Fo3avOnW7ZbZmtIJ9+YzYFAeWCU6tLPBrASuqJwNcsi0cXm2itGT9v5p8N0qXDv5dAf9lYOL1IpP" +
                "6ypTiWSNqTzgv+7Wv2P4eZGvJk/CE5BU6ikg49BA6kawmMwxQYChOSd/Gtjlt4wfDO/RSr+bawvz" +
                "g9+aAd/U6aN6n+AJZ122Ns6bh7nr6sIFB2llEyOtsnrMhwoFj134I3VyaCN76K5g5s4ALUt18E6+" +
                "U4LAcj4YaTqjIFjC9puDFfju3gtSQuU6i+noDIkOjKaYBFWsAgAAAAsAAAALAAAABQEAAAAUAAAD" +
                "cAIAAAAAAAAA////O////0AAAACwAAAAsgAAAAkGAAAAEAYAAAAAAAApAAH/////SWkgV0NSRzEh" +
                "FmdfbnVtZXJvZG9jdW1lbnRvZmlzY2FsZWxlX4YABAAAAE4AREEgUkVFUwAAAAAAhgADAAAAWgBJ" +
                "RABoAGkAdgBpAGQAZQBuAGQAbwAgAGkAbABoAGEAbwB0AGkAdgBvAHcAdwB3AEgAYQB0AGcAdQBp" +
                "AHAAbQBlAG4AdABvAGX/////ASAgSWQgZGwgZG9jdW1lbnRvIG5lbGxhIHRhYmVsbGEgaWQg+P///8+s" +
                "I2YgUmVsIC0gVHJhbnNtaXNzaW9ucyB2YWwpAP////9SSWQgZiA8LS0gVHJhbnNtaXNzaW9ucyB2YWwp" +
                "AP////9FSWQgZiA8LS0gVHJhbnNtaXNzaW9ucyBpbnN0P/////9XCmIxMCBGb3JlaWduIEtleSB2" +
                "ZXJzbyAhzgRkYXRhfHNFbnR6dGk9c3N0PwEAAAAWAAAAAD/////JSAAA1+QCJhhZR8mJ/EAJ/YAA" +
                "/yAAsPAANfECsPIANfNnJ/kAAMSAAGcnxQAArP//////c7EhdG9uAAAAFMsAAb7+PM4WONBqB4gl" +
                "psoA/Ev/////dl9SYWNjb2ds/////wH4APsAeACaBrCwYr/9pv0G+gL/AKb+A/0AMAD8AHgCYQky" +
                "DpsGhAHcztI/c037AA8UAAAARCAAAF4kYQhZLT/8/////0jBAQJJ/3z/AMz/iP8zAP///5///wII" +
                "HgCsDI//AO7uAC/eR/wgIKUAbt6p+z0g+gABIKf7IBY45cz6yCChiDDcJqbOFpaI75QcIA8cAP//" +
                "/wgAAQAAAAAAAAAAAgAA//4AAAAAAQABAPsj5v8AMAj//wAAAAAAAAAAAADCaPqwS0cLmvYpcN/r" +
                "CZKoK1MIIg8APALPAfr//wAAAAQAAgAAAQQCCpwAAAcIAHgADI//AO79AC/eRyAgIKUK/kBvftUN" +
                "+gABIF8HIEImqBaWiPDcJqYKJtysBtEO/7pAEUAHAAANZG8aXwd9FvV8CQClT1sH6ABlAAAHCAAA" +
                "AAAAAQAAAAAAAAAAAAECAgAAAAg+/P//////S4AAAOf8z9RotbLYXIcAABWB////V4pJWquqQkSq" +
                "A9T5////BgMEAAR8DQB8DAAADYZRrqu6BGYfbwDyFBUaNYEAAAd///8aZwlnBmsDbOPMBxkSGRKv" +
                "a31uCD4Db3oIL4F75m8TbxUIIAiOE8st76kuI7CoD6lCc3IHASHCCT78///////3yF8cABHEH9C3" +
                "WleLOyZ95O0AAGePAEDIALAkKhdpKCwKNH9fEeMz2dZw0FcAWCEbt330VPT4iQCCCUz6jBI4D88e" +
                "C6dyAFl2OetR4QVP8V97NQ8EVKSwCP0AQAQABAAwFmaB/6v9wP3iBg= [truncated]";
            }
        }
    }
}
