-- The system time shift in minutes: one table, one row, starting at 0.
CREATE TABLE IF NOT EXISTS time_offset (
    id integer PRIMARY KEY CHECK (id = 1),
    minutes numeric NOT NULL
);
INSERT INTO time_offset (id, minutes) VALUES (1, 0) ON CONFLICT (id) DO NOTHING;
